namespace Dalrazo.b2b.models.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://activetracing.dhl.com/DatPublic/search.do?search=combined&amp;autoSearch=true" +
            "&amp;l=en&amp;kr=")]
        public string DHLFREIGTH {
            get {
                return ((string)(this["DHLFREIGTH"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.fedex.com/apps/fedextrack/?tracknumbers=nnnn&amp;cntry_code=pppp")]
        public string FEDEX {
            get {
                return ((string)(this["FEDEX"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.seur.es/seurjtfavald.jsp?username=SEUR270_USER&amp;password=SEUR270_PASSWORD&amp;num_r" +
            "ef=")]
        public string SEUR270 {
            get {
                return ((string)(this["SEUR270"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.tnt.com/express/es_es/site/herramientas-envio/seguimiento.html?cons=X" +
            "XXXXXXX&searchType=REF&source=home_widget&destination=")]
        public string TNT {
            get {
                return ((string)(this["TNT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://was.schenker.nu/ctts-a/com.dcs.servicebroker.http.HttpXSLTServlet?request" +
            ".service=CTTSTYPEA_PLUGIN&amp;request.method=detail&amp;request.format=html&amp;reference_" +
            "type=*FF&amp;reference_number=ESIRUyyyynnnn&amp;request.user.id=SCHENKER_USER&amp;request.user.pass" +
            "word=SCHENKER_PASSWORD&amp;country=pppp&amp;language=")]
        public string SCHENKERTERRESTE {
            get {
                return ((string)(this["SCHENKERTERRESTE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://b2b.tracking.example/WS_UPSTrack/Home/Detalle/")]
        public string UPS {
            get {
                return ((string)(this["UPS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.dhl.com/en/express/tracking.html?AWB=XXXXXXXXXX&brand=DHL")]
        public string DHL {
            get {
                return ((string)(this["DHL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://connect.gefco.net/psc-portal/anonymous.html?locale=iiii&amp;typeSearch=anonym" +
            "ousSearch#searchAnonymous;filterKey=refPrin;filterValue=nnnn;zipValue=")]
        public string GEFCO {
            get {
                return ((string)(this["GEFCO"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://france.fedex.com/tesow/webapp?trans=tesow351&amp;ref1=nnnn&amp;client=FEDEX_CLIENT&amp;passwo" +
            "rd=FEDEX_PASSWORD&amp;datecoll=")]
        public string FRANCEFEDEX {
            get {
                return ((string)(this["FRANCEFEDEX"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.gls-group.eu/276-I-PORTAL-WEB/content/GLS/ES01/ES/5004.htm?txtAction=7" +
            "1010&amp;un=GLS_USER&amp;pw=GLS_PASSWORD&amp;rf=&amp;crf=nnnn&amp;lc=ES&amp;no=GLS_CLIENT")]
        public string GLS {
            get {
                return ((string)(this["GLS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://clientesparcel.dhl.es/seguimientoenvios/integra/SeguimientoDocumentos.aspx?" +
            "codigo=nnnn&amp;anno=yyyy&amp;lang=iiii")]
        public string GUIPUZCOANA {
            get {
                return ((string)(this["GUIPUZCOANA"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.dhl.es/webdocuments/Integra/IntegraTerrestre.aspx?origen=20&amp;destino=dddd&amp;" +
            "expedicion=nnnn&amp;idioma=1&amp;agno=")]
        public string COMPONERURL {
            get {
                return ((string)(this["COMPONERURL"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ENVIO_MAT")]
        public string IMAGENFIRMA {
            get {
                return ((string)(this["IMAGENFIRMA"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("F_EXWORK")]
        public string CLASIEXWORK {
            get {
                return ((string)(this["CLASIEXWORK"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.seur.es/seurjtfavald.jsp?username=SEUR_USER&amp;password=SEUR_PASSWORD&amp;num_ref=")]
        public string SEUR {
            get {
                return ((string)(this["SEUR"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("B2B_OBS_ALB_VISUALIZAR")]
        public string PARAM_OBS_ALB {
            get {
                return ((string)(this["PARAM_OBS_ALB"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://eview.dachser.com/trackingdirecto/detalle?CLI=DACHSER_CLIENT&amp;TIPO=N&amp;VALOR=4059nnnn" +
            "&amp;IDI=")]
        public string AZKAR {
            get {
                return ((string)(this["AZKAR"]));
            }
        }
    }
}
