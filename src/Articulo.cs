using System.Collections.Generic;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Article detail combining the article record, stock in two warehouses, prices and attached
    /// files for one screen.
    /// </summary>
    public class Articulo
    {
        public GAART DatosArticulo { get; set; }
        public GGPRERES SuREF { get; set; }
        /// <summary>
        /// Two stock records are kept because the current client and the agent may draw on
        /// different warehouses.
        /// </summary>
        public GAALM DatosAlmacen { get; set; } //Stock art en alm usuario actual (client)
        public GAALM DatosAlmacenAgente { get; set; } //Stock art en alm agente
        public Precios Precios { get; set; } //Precios en almacen agente (AV)

        public string MonedasCod { get; set; }
        public string MonedasSim { get; set; }

        /// <summary>
        /// Each Tiene flag belongs with the list below it; keep the flag and the list in step when
        /// filling them.
        /// </summary>
        public bool TieneDocumentos { get; set; }
        public List<string> Documentos { get; set; } //Ficheros en Notas art (GAART) --> GAARTNOTAS + ruta completa (pathServFileDocs) 
        public bool TienePlanos { get; set; }
        public List<string> Planos { get; set; } //Ficheros con GAARTNOTAS.COD = "0000000" 
        public bool TieneEstructura { get; set; }
        public List<GAESTRU> Estructura { get; set; } //Subartículos de este.

        public bool TienePrecEsp { get; set; }
        public List<GGPRESCAL> ListaPrecios { get; set; }
        public List<GATARIFA> ListaTarifas { get; set; }

        public bool EsDeMiAlmacen { get; set; }
        public bool Accesible { get; set; }

        /// <summary>
        /// Nullable weight and decimals: a null means the value is not set, which is not the same
        /// as zero.
        /// </summary>
        public decimal? Peso { get; set; }

        public string Clasi1 { get; set; }
        public string Clasi2 { get; set; }
        public string Clasi3 { get; set; }
        public string Clasi4 { get; set; }
        public string Clasi5 { get; set; }

        public decimal? GatarifaPrecio { get; set; }
        public decimal? DtoMedio { get; set; }

        public int? NumDecimales { get; set; }

        public string TipoArticulo { get; set; }
    }
}
