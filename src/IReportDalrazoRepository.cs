using Dalrazo.B2B.ViewModels;

namespace Dalrazo.b2b.models
{
    /// <summary>
    /// Works in two steps like IMenuRepository: get a sid first, then pass it to generarReport.
    /// </summary>
    public interface IReportDalrazoRepository {
        /// <summary>
        /// Este método devuelve la cadena de conexión en formato consolidar para la web
        /// de reports
        /// </summary>
       string obtenerSid(string url, string conexionReport);

        /// <summary>
        /// Este método se encarga de generar un informe
        /// </summary>
        ApiResult generarReport(string url, string sid, ReportDalrazo report);
    }
}
