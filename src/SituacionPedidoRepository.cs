/*
 * Finds the shipment tracking details for a delivery note and returns them in a
 * DatosSituacionPedido. getDatosSituacionPedido first replaces the requested note with its parent
 * note when the database reports one. It then loads that note's header, sets the language fields
 * and picks one URL builder by the shipping code. Each builder writes into the shared
 * datosSituacionPedido field, and calculoFExwork adds the classification value and file path last.
 * The fields gIdiomaSession, gPais and datosSituacionPedido hold per-call state on the instance,
 * so asignarDatosIdioma must run before any builder and each call overwrites the previous call's
 * results. The lookup helpers log an exception and return an empty string, 0 or null instead of
 * throwing.
 */
using System;
using System.Web;
using System.Data;
using BCb2b;
using Log = CTI.Utilities.Log;

namespace Dalrazo.b2b.models
{
    public class SituacionPedidoRepository : ISituacionPedidoRepository
    {
        /// <summary>
        /// Two-letter language and country codes set by asignarDatosIdioma; the Fedex, Schenker,
        /// GEFCO and onClick values read them, so they are null until that method has run.
        /// </summary>
        private string gIdiomaSession;
        private string gPais;
        /// <summary>
        /// The result under construction; reset to null at the start of each
        /// getDatosSituacionPedido call and created only when a note with a shipping code is found.
        /// </summary>
        private DatosSituacionPedido datosSituacionPedido = null;
        /// <summary>
        /// gConexion is handed to UtilidadesBd.Ejecutar; gDatos supplies GRUPO, EMPRESA and
        /// TIPO_VC, which go first to every package procedure call.
        /// </summary>
        private IDbConnection gConexion = null;
        private DatosAplicacion gDatos = null;

        public SituacionPedidoRepository(IDbConnection v_conexion, DatosAplicacion v_datos)
        {
            gConexion = v_conexion;
            gDatos = v_datos;
        }

        /// <summary>
        /// getDatosSituacionPedido, ahora el numeroPedido es el Num Albaran 
        /// </summary>
        /// <param name="tAlbaran">Tipo del albaran que se quiere consultar</param>
        /// <param name="nAlbaran">Albaran que se quiere consultar</param>
        /// <returns></returns>
        public DatosSituacionPedido getDatosSituacionPedido(string tAlbaran, int? nAlbaran, DateTime? fAlbaran, int? codCliente, string idioma)
        {
            int? numeroAlbaranPadre = null;
            string tipoAlbaranPadre = "";
            string tipoAlbaran = "";
            int? numeroAlbaran = null;

            BRARETEC_ALBAGRUP albaranPadre = null;
            datosSituacionPedido = null;
            // The lambda always returns true, so the answer comes back through
            // datosSituacionPedido and not through what Ejecutar returns; every lookup inside uses
            // the transaction the lambda receives.
            bool ejecutar = UtilidadesBd.Ejecutar<bool>(gConexion, (transaccion) =>
            {
                // Null when the procedure reports no parent or fails; tipoAlbaranPadre then stays
                // empty and the requested note is used.
                albaranPadre = getDatosAlbaranPadre(transaccion, tAlbaran, nAlbaran, fAlbaran, codCliente);
                
                tipoAlbaranPadre = "";
                numeroAlbaranPadre = null;
                if (albaranPadre != null)
                {
                    tipoAlbaranPadre = albaranPadre.GGALBTIP_COD;
                    numeroAlbaranPadre = albaranPadre.N_ALBARAN;
                }

                // v9 Si no hay padre -> se utiliza el actual
                tipoAlbaran = !string.IsNullOrEmpty(tipoAlbaranPadre) ? tipoAlbaranPadre : tAlbaran;
                // numeroAlbaranPadre is an int?, whose ToString gives an empty string when it is
                // null, so a missing parent number falls back to nAlbaran. Example: with no
                // parent, tipoAlbaran = tAlbaran and numeroAlbaran = nAlbaran; with a parent of
                // type P and number 7, both values come from the parent.
                numeroAlbaran = !string.IsNullOrEmpty(numeroAlbaranPadre.ToString()) ? numeroAlbaranPadre : nAlbaran;
                

                // Null unless the header has a type, a number, a shipping code and a date.
                SituacionPedido situPedido = getSituacionPedido(transaccion, tipoAlbaran, numeroAlbaran);

                try
                {
                    // Without a header or a shipping code nothing is built, and the method returns
                    // null.
                    if (situPedido != null && !String.IsNullOrEmpty(situPedido.GGMENVIO_COD))
                    {
                        // Must come before the switch because several builders read gIdiomaSession
                        // and gPais set here.
                        asignarDatosIdioma(idioma);

                        datosSituacionPedido = new DatosSituacionPedido();
                        datosSituacionPedido.enlaceFirmaDHL = "";
                        datosSituacionPedido.onClick = "";
                        datosSituacionPedido.url = "";
                        datosSituacionPedido.url2 = "";

                        // The shipping code is parsed as an integer and cast to the enum. A
                        // non-numeric code throws FormatException, which the catch below logs, and
                        // the partly filled object is returned. A numeric code with no matching
                        // case reaches default.
                        tipoTransporte tipoT = (tipoTransporte)int.Parse(situPedido.GGMENVIO_COD);

                        // The header's expedition number is the default; getURLDHL,
                        // getURLDHL_FREIGTH, getURLTNT and getURLLaGuipuzcoana can replace it with
                        // their own number.
                        datosSituacionPedido.numExpedicion = situPedido.N_EXPED;
                        datosSituacionPedido.numExpedicion2 = null;

                        switch (tipoT)
                        {
                            case tipoTransporte.AZKAR:
                                getURLAzkar(idioma);
                                break;
                            case tipoTransporte.DHL:
                                // These two builders pass the header's own type and number,
                                // whereas getURLGEFCO, getURLTNT and getURLLaGuipuzcoana use the
                                // resolved tipoAlbaran and numeroAlbaran.
                                getURLDHL(transaccion, situPedido.GGALBTIP_COD, situPedido.N_ALBARAN);
                                break;
                            case tipoTransporte.DHL_FREIGTH:
                                getURLDHL_FREIGTH(transaccion, situPedido.GGALBTIP_COD, situPedido.N_ALBARAN);
                                break;
                            case tipoTransporte.FEDEX1:
                            case tipoTransporte.FEDEX2:
                                getURLFedex();
                                break;
                            case tipoTransporte.FRANCEFEDEX:
                                getURLFranceFedex(situPedido.F_ALBARAN);
                                break;
                            case tipoTransporte.GEFCO:
                                getURLGEFCO(transaccion, tipoAlbaran, numeroAlbaran);
                                break;
                            case tipoTransporte.GLS:
                                // N_EXPED is a long?, so ToString is empty when it is null, and
                                // then no link is built.
                                if (!String.IsNullOrEmpty(situPedido.N_EXPED.ToString())) getURLGLS();
                                break;
                            case tipoTransporte.SEUR1:
                            case tipoTransporte.SEUR2:
                            case tipoTransporte.SEUR3:
                            case tipoTransporte.SEUR4:
                            case tipoTransporte.SEUR5:
                            case tipoTransporte.SEUR6:
                                getURLSeur(situPedido.GGMENVIO_COD);
                                break;
                            case tipoTransporte.TNT1:
                            case tipoTransporte.TNT2:
                            case tipoTransporte.TNT3:
                            case tipoTransporte.TNT4:
                            case tipoTransporte.TNT5:
                                getURLTNT(transaccion, tipoAlbaran, numeroAlbaran);
                                break;
                            case tipoTransporte.UPS:
                                getURLUPS();
                                break;
                            case tipoTransporte.SCHENKER_TERRESTE:
                                getURLSchenkerTerreste();
                                break;

                            default:
                                datosSituacionPedido.url = "";
                                datosSituacionPedido.url2 = "";

                                // Only the LA_GUIPUZCOANA code with an expedition number gets
                                // links here; every other unmatched code keeps empty URLs.
                                if (!String.IsNullOrEmpty(situPedido.N_EXPED.ToString()) && tipoT== tipoTransporte.LA_GUIPUZCOANA)
                                {
                                    getURLLaGuipuzcoana(transaccion, tipoAlbaran, numeroAlbaran, idioma, situPedido);
                                }
                                break;
                        }
                        // Runs after the link builder for every handled note and overwrites both
                        // exwork fields, even with empty values.
                        calculoFExwork(transaccion, tipoAlbaran, numeroAlbaran);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from link building ends here. datosSituacionPedido keeps
                    // whatever was set before the failure, and calculoFExwork does not run.
                    Log.Log.Error(ex, "[SituacionPedidoRepository.getDatosSituacionPedido] tAlbaran = {tAlbaran} nAlbaran = {nAlbaran} fAlbaran = {fAlbaran} codCliente = {codCliente} idioma = {idioma}", tAlbaran, nAlbaran, fAlbaran, codCliente);
                }
                return true;
            });
 
            // Null when no note was found.
            return datosSituacionPedido;
        }

        /// <summary>
        /// getDatosAlbaranPadre
        /// </summary>
        private BRARETEC_ALBAGRUP getDatosAlbaranPadre(IDbTransaction transaccion, string tAlbaran, int? nAlbaran, DateTime? fAlbaran, int? codCliente)
        {
            BRARETEC_ALBAGRUP albaranPadre = null;
            try
            {
                int? nAlbaranPadre = 0;
                string tAlbaranPadre = "";

                Braretec_b2b_alb_pkg.DAME_ALBARAN_PADRE(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tAlbaran, nAlbaran, codCliente, fAlbaran, out nAlbaranPadre, out tAlbaranPadre);

                // A parent is built only when the procedure returns both a number and a non-empty
                // type.
                if (nAlbaranPadre != null && !String.IsNullOrEmpty(tAlbaranPadre))
                {
                    albaranPadre = new BRARETEC_ALBAGRUP();
                    albaranPadre.N_ALBARAN = nAlbaranPadre;
                    albaranPadre.GGALBTIP_COD = tAlbaranPadre;
                }
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getDatosAlbaranPadre] tAlbaran = {tAlbaran} nAlbaran = {nAlbaran} fAlbaran = {fAlbaran} codCliente = {codCliente}", tAlbaran, nAlbaran, fAlbaran, codCliente);
                albaranPadre = null;
            }
            return albaranPadre;
        }

        private void getURLDHL_FREIGTH(IDbTransaction transaccion, string tipoPedido, int? numeroAlbaran)
        {
            // getNumeroExpedicion turns null or a failure into 0, so 0 means no number and leaves
            // the url and the header's numExpedicion untouched.
            int? numeroExpedicion = getNumeroExpedicion(transaccion, tipoPedido, numeroAlbaran);
            if (numeroExpedicion != 0)
            {
                datosSituacionPedido.url = Properties.Settings.Default.DHLFREIGTH + numeroExpedicion.ToString();
                datosSituacionPedido.numExpedicion = numeroExpedicion;
            }
        }
        /// <summary>
        /// getURLAzkar
        /// </summary>
        private void getURLAzkar(string idioma)
        {
            string idiomaAux = "";

            // A null numExpedicion gives an empty string, which pads to nine zeros. Example: 12345
            // becomes 000012345 and replaces nnnn in the setting before the language suffix is
            // appended.
            string numExped = datosSituacionPedido.numExpedicion.ToString();
            numExped = numExped.PadLeft(9, '0');

            // This map uses "FRA", and asignarDatosIdioma accepts both "FR" and "FRA".
            switch (idioma)
            {
                case "CAS":
                    idiomaAux = "ES";
                    break;
                case "FRA":
                    idiomaAux = "FR";
                    break;
                case "ING":
                    idiomaAux = "EN";
                    break;
                // Any other code, including null, ALE and IT, gets EN.
                default:
                    idiomaAux = "EN";
                    break;
            }

            datosSituacionPedido.url = Properties.Settings.Default.AZKAR.Replace("nnnn", numExped) + idiomaAux;
        }

        /// <summary>
        /// getURLFedex
        /// </summary>
        private void getURLFedex()
        {
            // Reads gPais from asignarDatosIdioma; for example, with idioma CAS, pppp becomes ES.
            datosSituacionPedido.url = Properties.Settings.Default.FEDEX.Replace("nnnn", datosSituacionPedido.numExpedicion.ToString()).Replace("pppp", gPais);
        }

        /// <summary>
        /// getURLSeur
        /// </summary>
        private void getURLSeur(string codEnvio)
        {
            datosSituacionPedido.url = Properties.Settings.Default.SEUR + datosSituacionPedido.numExpedicion.ToString();
            // Code 270 alone switches to the SEUR270 base, and the first assignment is then
            // discarded.
            if (codEnvio == "270") datosSituacionPedido.url = Properties.Settings.Default.SEUR270 + datosSituacionPedido.numExpedicion.ToString();
        }

        /// <summary>
        /// getURLTNT
        /// </summary>
        /// <param name="transaccion"></param>
        /// <param name="tipoPedido"></param>
        private void getURLTNT(IDbTransaction transaccion, string tipoPedido, int? numeroAlbaran)
        {
            // The result is used without a 0 check, so when no code is found XXXXXXXX becomes 0
            // and numExpedicion is set to 0.
            long? codigoDHLAereo = getCodigoDHLAereo(transaccion, tipoPedido, numeroAlbaran);

            datosSituacionPedido.url = Properties.Settings.Default.TNT.Replace("XXXXXXXX", codigoDHLAereo.ToString());
            datosSituacionPedido.numExpedicion = codigoDHLAereo;
        }

        private void getURLSchenkerTerreste()
        {
            string año = "";
            // {0:yy} yields the last two digits of the current year, which replace the yyyy
            // placeholder; the session language is appended at the end.
            año = String.Format("{0:yy}", DateTime.Now);

            datosSituacionPedido.url = Properties.Settings.Default.SCHENKERTERRESTE.Replace("yyyy", año).Replace("nnnn", datosSituacionPedido.numExpedicion.ToString()).Replace("pppp", gPais) + gIdiomaSession;
        }


        /// <summary>
        /// getURLUPS
        /// </summary>
        private void getURLUPS()
        {
            // The number is appended as plain digits; a null number appends nothing.
            datosSituacionPedido.url = Properties.Settings.Default.UPS + datosSituacionPedido.numExpedicion.ToString();
        }

        /// <summary>
        /// getURLDHL
        /// </summary>
        /// <param name="transaccion"></param>
        /// <param name="tipoPedido"></param>
        private void getURLDHL(IDbTransaction transaccion, string tipoPedido, int? numeroAlbaran)
        {
            long? codigoDHLAéreo = getCodigoDHLAereo(transaccion, tipoPedido, numeroAlbaran);
            // getCodigoDHLAereo never returns null, so 0 is the only no-code value, and in that
            // case url and numExpedicion keep the header defaults.
            if (codigoDHLAéreo != 0)
            {
                datosSituacionPedido.url = Properties.Settings.Default.DHL.Replace("XXXXXXXXXX", codigoDHLAéreo.ToString());
                datosSituacionPedido.numExpedicion = codigoDHLAéreo;
            }
        }
        /// <summary>
        /// getURLDHLOut
        /// </summary>
        /// <param name="transaccion"></param>
        /// <param name="tipoPedido"></param>
        /// <param name="url"></param>
        /// <param name="numExpedion"></param>
        private void getURLDHLOut(IDbTransaction transaccion, string tipoPedido, int? numeroAlbaran, out string url, out long? numExpedion)
        {
            url = "";
            // Uses the same lookup and 0 rule as getURLDHL, but writes to out parameters and
            // leaves datosSituacionPedido alone so the caller can keep a second link; url stays
            // empty for 0.
            numExpedion = getCodigoDHLAereo(transaccion, tipoPedido, numeroAlbaran);
            if (numExpedion != 0)
            {
                url = Properties.Settings.Default.DHL.Replace("XXXXXXXXXX", numExpedion.ToString());
            }
        }


        private void getURLGEFCO(IDbTransaction transaccion, string tipoAlbaran, int? numeroAlbaran)
        {
            // An empty postal code, whether none was stored or the lookup failed, adds nothing
            // after the tracking part.
            string codPostalDirEnvAlb = getCodPostalDirEnvAlb(transaccion, tipoAlbaran, numeroAlbaran);
            datosSituacionPedido.url = Properties.Settings.Default.GEFCO.Replace("iiii", gIdiomaSession).Replace("nnnn", datosSituacionPedido.numExpedicion.ToString()) + codPostalDirEnvAlb;
        }

        /// <summary>
        /// getURLFranceFedex
        /// </summary>
        public void getURLFranceFedex(DateTime? fechaAlbaran)
        {
            // A null fechaAlbaran formats to empty strings, so nothing is appended; otherwise the
            // note date is appended as four-digit year, two-digit month and two-digit day.
            string aux = String.Format("{0:dd}", fechaAlbaran);
            string mes = String.Format("{0:MM}", fechaAlbaran);
            string ano = String.Format("{0:yyyy}", fechaAlbaran);

            datosSituacionPedido.url = Properties.Settings.Default.FRANCEFEDEX.Replace("nnnn", datosSituacionPedido.numExpedicion.ToString()) + ano + mes + aux;
        }
        /// <summary>
        /// getURLGLS
        /// </summary>
        public void getURLGLS()
        {
            string auxNExped = "";
            // auxNExped is empty, so PadLeft yields 13 minus the length in zeros, and the number
            // follows, giving 13 characters: 12345 becomes 0000000012345. A number longer than 13
            // digits makes the width negative, and PadLeft throws ArgumentOutOfRangeException,
            // which the caller's catch logs.
            datosSituacionPedido.url = Properties.Settings.Default.GLS.Replace("nnnn", auxNExped.PadLeft(13 - datosSituacionPedido.numExpedicion.ToString().Length, '0') + datosSituacionPedido.numExpedicion.ToString());

        }



        private void getURLLaGuipuzcoana(IDbTransaction transaccion, string tipoAlbaran, int? numAlbaran, string idioma, SituacionPedido situPedido)
        {
            // Example: N_EXPED 12345 gives 20123450, and a null N_EXPED gives 200; long.Parse
            // turns this back into the number stored in numExpedicion.
            string auxNExped = "20" + situPedido.N_EXPED.ToString() + "0";
            PAISPROVIPOSTAL pais = getPaisProviPostal(transaccion, situPedido);
            string auxidioma = "en";
            // A null or empty idioma selects sp; any given language, including CAS, selects en.
            if (String.IsNullOrEmpty(idioma)) auxidioma = "sp";

            datosSituacionPedido.url = Properties.Settings.Default.GUIPUZCOANA.Replace("nnnn", auxNExped).Replace("yyyy", String.Format("{0:yyyy}", situPedido.F_ALBARAN)).Replace("iiii", auxidioma);
            datosSituacionPedido.numExpedicion = long.Parse(auxNExped);
            // Joins the built number, the note's four-digit year and the session language with @,
            // for example 20123450@year@es for CAS.
            datosSituacionPedido.onClick = auxNExped + '@' + String.Format("{0:yyyy}", situPedido.F_ALBARAN) + '@' + gIdiomaSession;

            // getPaisProviPostal may return null, in which case componerURL leaves the link empty.
            // Any exception from this is caught in the caller, which leaves the link fields
            // partly set.
            datosSituacionPedido.enlaceFirmaDHL = componerURL(transaccion, tipoAlbaran, numAlbaran, situPedido.N_EXPED, situPedido.F_ALBARAN, pais);

            string auxURL = "";
            long? auxNumExped;
            // The second link is kept only for a code of exactly ten digits; 0 and shorter codes
            // leave url2 and numExpedicion2 at the empty string and null set by the caller.
            getURLDHLOut(transaccion, tipoAlbaran, numAlbaran, out auxURL, out auxNumExped);

            if (auxNumExped.ToString().Length == 10) //es un numero AWB valido
            {
                datosSituacionPedido.url2 = auxURL;
                datosSituacionPedido.numExpedicion2 = auxNumExped;
            }
        }

        /// <summary>
        /// asignarDatosIdioma
        /// </summary>
        /// <param name="idioma"></param>
        private void asignarDatosIdioma(string idioma)
        {
            // Accepts both FR and FRA; unknown or null codes fall back to en and GB.
            switch (idioma)
            {
                case "CAS":
                    gIdiomaSession = "es";
                    gPais = "ES";
                    break;
                case "FR":
                case "FRA":
                    gIdiomaSession = "fr";
                    gPais = "FR";
                    break;
                case "ALE":
                    gIdiomaSession = "de";
                    gPais = "DE";
                    break;
                case "IT":
                    gIdiomaSession = "it";
                    gPais = "IT";
                    break;
                case "ING":
                    gIdiomaSession = "en";
                    gPais = "GB";
                    break;
                default:
                    gIdiomaSession = "en";
                    gPais = "GB";
                    break;
            }
        }

        /// <summary>
        /// getSituacionPedido
        /// </summary>
        /// <returns></returns>
        private SituacionPedido getSituacionPedido(IDbTransaction transaccion, string tipoAlbaran, int? numeroAlbaran)
        {
            try
            {
                string GGALBTIP_COD = "";
                int? N_ALBARAN = null;
                string GGMENVIO_COD = "";
                DateTime? F_ALBARAN = null;
                long? nexped = null;

                Braretec_b2b_alb_pkg.DAME_GGALBCAB(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, out GGALBTIP_COD, out N_ALBARAN, out GGMENVIO_COD, out F_ALBARAN, out nexped);

                SituacionPedido situPedido = new SituacionPedido();

                // A header missing its type, number, shipping code or date counts as not found and
                // yields null; N_EXPED may still be null in a returned header.
                if (!String.IsNullOrEmpty(GGALBTIP_COD) && N_ALBARAN != null && !String.IsNullOrEmpty(GGMENVIO_COD) && F_ALBARAN != null)
                {
                    situPedido.GGALBTIP_COD = GGALBTIP_COD;
                    situPedido.N_ALBARAN = N_ALBARAN;
                    situPedido.GGMENVIO_COD = GGMENVIO_COD;
                    situPedido.F_ALBARAN = F_ALBARAN;
                    situPedido.N_EXPED = nexped;

                }
                else
                {
                    situPedido = null;
                }
                return situPedido;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getSituacionPedido] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);
                return null;
            }
        }

        /// <summary>
        /// getCodPostalDirEnvAlb
        /// </summary>
        /// <returns></returns>
        private string getCodPostalDirEnvAlb(IDbTransaction transaccion, string tipoAlbaran, int? numeroAlbaran)
        {
            string codPostalAlb = "";
            try
            {
                // On success whatever the procedure outputs is returned; on failure an empty
                // string is returned.
                Braretec_b2b_alb_pkg.DAME_CODPOSTAL(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, out codPostalAlb);
                return codPostalAlb;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getCodPostalDirEnvAlb] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);
                return "";
            }
        }

        /// <summary>
        /// getPaisProviPostal
        /// </summary>
        /// <returns></returns>
        private PAISPROVIPOSTAL getPaisProviPostal(IDbTransaction transaccion, SituacionPedido situPedido)
        {
            try
            {
                PAISPROVIPOSTAL paisProviPostal = new PAISPROVIPOSTAL();

                string PAISES_COD = "";
                string PROVI_COD = "";
                string COD_POSTAL = "";
               
                Braretec_b2b_alb_pkg.DAME_PAIS_PROVI_POSTAL(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, situPedido.GGALBTIP_COD, situPedido.N_ALBARAN, out PAISES_COD, out PROVI_COD, out COD_POSTAL);

                // Null only when country, province and postal code are all empty, or on exception;
                // a partial set is kept.
                if (String.IsNullOrEmpty(PAISES_COD) && String.IsNullOrEmpty(PROVI_COD) && String.IsNullOrEmpty(COD_POSTAL))
                {
                    paisProviPostal = null;
                }
                else
                {
                    paisProviPostal.PAISES_COD = PAISES_COD;
                    paisProviPostal.PROVI_COD = PROVI_COD;
                    paisProviPostal.COD_POSTAL = COD_POSTAL;
                }
               
                return paisProviPostal;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getPaisProviPostal]");
                return null;
            }
        }

        /// <summary>
        /// esTerrestrePeninsula
        /// </summary>
        /// <param name="pais"></param>
        /// <returns></returns>
        private bool esTerrestrePeninsula(string pais)
        {
            bool terrestreP = false;
            // Only ESP, PT and POR match; the comparison is exact and case-sensitive, and null
            // gives false.
            if (pais == "ESP" || pais == "PT" || pais == "POR") terrestreP = true;
            return terrestreP;
        }

        /// <summary>
        /// componerURL
        /// </summary>
        /// <returns></returns>
        private string componerURL(IDbTransaction transaccion, string tipoAlbaran, int? numAlbaran, long? numeroExpedFirma, DateTime? fechaAlbaran, PAISPROVIPOSTAL datos)
        {
            string delegacionDestino = "";
            string expEntrega = "";
            string urlEscrita = "";

            // Without location data, or for any other country code, the link stays empty.
            if (datos != null && esTerrestrePeninsula(datos.PAISES_COD))
            {
                delegacionDestino = getDelegacionDestino(transaccion, datos);
                expEntrega = getExpedicionConfirEntrega(numeroExpedFirma);
                // Example: delegation D1 and expedition 12345 turn dddd into D1 and nnnn into
                // 000123450, and the four-digit year of fechaAlbaran is appended.
                urlEscrita = Properties.Settings.Default.COMPONERURL.Replace("dddd", delegacionDestino).Replace("nnnn", expEntrega) + String.Format("{0:yyyy}", fechaAlbaran);
            }
            return urlEscrita;
        }

        /// <summary>
        /// getExpedicionConfirEntrega
        /// </summary>
        /// <param name="numExpedicion"></param>
        /// <returns></returns>
        private string getExpedicionConfirEntrega(long? numExpedicion)
        {
            string numEntregaGL = numExpedicion.ToString();

            if (!String.IsNullOrEmpty(numEntregaGL))
            {
                // Example: 12345 pads to 00012345 plus a trailing 0, giving 000123450; a null
                // number stays empty, and numbers of eight or more digits are not shortened.
                numEntregaGL = numEntregaGL.PadLeft(8, '0') + "0";
            }
            return numEntregaGL;
        }

        /// <summary>
        /// getNumeroExpedicion
        /// </summary>
        /// <param name="transaccion"></param>
        /// <returns></returns>
        private int? getNumeroExpedicion(IDbTransaction transaccion, string tipoAlbaran, int? numeroAlbaran)
        {
            int? numeroExpedicion = 0;
            try
            {
                Braretec_b2b_alb_pkg.DAME_NEXPED(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, out numeroExpedicion);
                // Null is folded into 0 so callers only test against 0.
                if (numeroExpedicion == null) numeroExpedicion = 0;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getNumeroExpedicion] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);
                numeroExpedicion = 0;
            }
            return numeroExpedicion;
        }
        /// <summary>
        /// getCodigoDHLAereo
        /// </summary>
        /// <param name="transaccion"></param>
        /// <returns></returns>
        private long? getCodigoDHLAereo(IDbTransaction transaccion, string tipoAlbaran, int? numeroAlbaran)
        {
            try
            {
                long? codCCOMPT = null;
                long? nResgistroExpedUA = null;
                long? codigoDHLAereo = 0;
                Braretec_b2b_alb_pkg.DAME_GGEXPCAB(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, numeroAlbaran, out nResgistroExpedUA, out codCCOMPT);
                // Prefers codCCOMPT, falls back to nResgistroExpedUA and otherwise returns 0;
                // every path returns a non-null value, and a failure also returns 0.
                if (codCCOMPT == null && nResgistroExpedUA == null)
                {
                    codigoDHLAereo = 0;
                }
                else
                {
                    codigoDHLAereo = 0;
                    if (codCCOMPT != null)
                    {
                        codigoDHLAereo = codCCOMPT;
                    }
                    else
                    {
                        if (nResgistroExpedUA != null) codigoDHLAereo = nResgistroExpedUA;

                    }
                }

                return codigoDHLAereo;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getCodigoDHLAereo] tipoAlbaran = {tipoAlbaran} numeroAlbaran = {numeroAlbaran}", tipoAlbaran, numeroAlbaran);
                return 0;
            }
        }

        /// <summary>
        /// getDelegacionDestino
        /// </summary>
        /// <param name="transaccion"></param>
        /// <param name="datos"></param>
        /// <returns></returns>
        private string getDelegacionDestino(IDbTransaction transaccion, PAISPROVIPOSTAL datos)
        {
            string cnum = "";
            try
            {
                // On failure whatever cnum holds is returned, which is empty unless the procedure
                // assigned it before throwing.
                Braretec_b2b_alb_pkg.DAME_CNUM(transaccion, datos.COD_POSTAL, datos.PROVI_COD, datos.PAISES_COD, out cnum);
                return cnum;
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getDelegacionDestino]");
                return cnum;
            }
        }


        /// <summary>
        /// calculoFExwork
        /// </summary>
        /// <param name="tipoAlbaran"></param>
        /// <param name="nAlbaran"></param>
        private void calculoFExwork(IDbTransaction transaccion, string tipoAlbaran, int? nAlbaran)
        {
            string path = "";
            string valor = "";

            // The path is looked up only when the classification value is non-empty; otherwise
            // enlaceFechaExwork is set to an empty string.
            valor = getValor(transaccion, tipoAlbaran, nAlbaran);

            if (!String.IsNullOrEmpty(valor)) path = getPathFic(transaccion, tipoAlbaran, nAlbaran);

            // Creates the result when needed so both fields can always be written.
            if (datosSituacionPedido == null)  datosSituacionPedido = new DatosSituacionPedido();

            datosSituacionPedido.enlaceFechaExwork = path;
            datosSituacionPedido.valorFechaExwork = valor;
        }

        /// <summary>
        /// getPath
        /// </summary>
        /// <param name="tipoAlbaran"></param>
        /// <param name="nAlbaran"></param>
        /// <returns></returns>
        private string getPathFic(IDbTransaction transaccion, string tipoAlbaran, int? nAlbaran)
        {
            string path = "";
            try
            {
                // Passes the IMAGENFIRMA setting to the procedure as an extra key alongside the
                // note's type and number.
                Braretec_b2b_alb_pkg.DAME_GGALBCGRAF(transaccion, gDatos.GRUPO, gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, nAlbaran, Properties.Settings.Default.IMAGENFIRMA, out path);
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getPathFic] tipoAlbaran = {tipoAlbaran} nAlbaran = {nAlbaran}", tipoAlbaran, nAlbaran);
                path = "";
            }
            return path;
        }

        /// <summary>
        /// getValor
        /// </summary>
        /// <param name="tipoAlbaran"></param>
        /// <param name="nAlbaran"></param>
        /// <returns></returns>
        private string getValor(IDbTransaction transaccion, string tipoAlbaran, int? nAlbaran)
        {
            string valor = "";
            try
            {
                // Passes the CLASIEXWORK setting as the classification key; an empty result stops
                // calculoFExwork from looking up the path.
                Braretec_b2b_alb_pkg.DAME_GGALBCLASI(transaccion, gDatos.GRUPO,gDatos.EMPRESA, gDatos.TIPO_VC, tipoAlbaran, nAlbaran, Properties.Settings.Default.CLASIEXWORK, out valor);
            }
            catch (Exception ex)
            {
                Log.Log.Error(ex, "[SituacionPedidoRepository.getValor] tipoAlbaran = {tipoAlbaran} nAlbaran = {nAlbaran}", tipoAlbaran, nAlbaran);
                valor = "";
            }
            return valor;
        }
    }



    #region Clases Privadas Para Llamadas a Procedimientos

    /// <summary>
    /// Holder for the location codes; getPaisProviPostal returns null instead of an instance whose
    /// three codes are all empty.
    /// </summary>
    class PAISPROVIPOSTAL
    {
        internal string PAISES_COD { get; set; }
        internal string PROVI_COD { get; set; }
        internal string COD_POSTAL { get; set; }
    }

    /// <summary>
    /// Carries a parent note's number and type; getDatosAlbaranPadre creates one only when both are
    /// present.
    /// </summary>
    class BRARETEC_ALBAGRUP
    {
        internal int? N_ALBARAN { get; set; }
        internal string GGALBTIP_COD { get; set; }
    }
    #endregion
}
