/*
 * Single translation lookup taking table, column, language and entity, plus up to ten columnPk
 * arguments. The last nine of those, and opcion, are optional and default to null.
 */
namespace Dalrazo.b2b.models
{
    public interface ISPTRADDATOSRepository {
        string DAME_TRADUC(
        string nomTabla,
        string nomColumna,
        string idiomasCod,
        string buscarEnEntidad,
        string columnPk1,
        string columnPk2 = null,
        string columnPk3 = null,
        string columnPk4 = null,
        string columnPk5 = null,
        string columnPk6 = null,
        string columnPk7 = null,
        string columnPk8 = null,
        string columnPk9 = null,
        string columnPk10 = null,
        string opcion = null
        );
    }
}
