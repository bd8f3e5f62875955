/*
 * Declares four enums used by the data contracts; each starts at zero, so an unset property of
 * these types reads as its first member (INPROGRESS, IMPORT, EMPTY, EXE).
 */
namespace DRALETO.TAS.OracleBackEndService.Core.Enum
{
    public enum VASSELSTATUS
    {
        INPROGRESS      = 0,
        QUITECOMPLETE   = 1,
        COMPLETED       = 2
    }

    public enum ImportExportEnum
    {
        IMPORT = 0, 
        EXPORT = 1
    }

    public enum FullEmptyEnum
    {
        EMPTY = 0,
        FULL  = 1
    }

    public enum TMSStatus
    {
        EXE     = 0,
        HOLD    = 1,
        ACTIVE  = 2,      
    }
} 
