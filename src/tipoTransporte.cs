/*
 * Carrier codes held as fixed, sparse integer values from 1 to 328, listed out of numeric order.
 * Several names repeat with numeric suffixes, each suffix bound to its own code.
 */
namespace Dalrazo.b2b.models
{
    public enum tipoTransporte
    {
        LA_GUIPUZCOANA = 1,
        SEUR1 = 2,
        AZKAR = 3,
        SEUR2 = 9,
        SEUR3 = 13,
        SEUR4 = 108,
        DHL = 141,
        GEFCO = 164,
        SEUR5 = 263,
        FRANCEFEDEX = 215,
        GLS = 247,
        SEUR6 = 270,
        TNT1 = 272,
        TNT2 = 273,
        TNT3 = 274,
        TNT4 = 275,
        TNT5 = 276,
        DHL_FREIGTH = 289,
        SCHENKER_TERRESTE = 306,
        UPS = 313,
        FEDEX1 = 327,
        FEDEX2 = 328
    }
}
