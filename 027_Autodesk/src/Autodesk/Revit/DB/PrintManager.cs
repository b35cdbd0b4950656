/*
 * Keeps the native and managed documents that printing works from, and caches print options that
 * stay null until set. Also decides whether the print dialog may be created for reading or for
 * writing.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
  public partial class PrintManager : APIObject
  {
    unsafe ADocument* m_pADoc;
    Document m_pDocument;

    /// <summary>
    /// Null means the option has not been set. m_bPrintOrderReverse has no unset state and starts
    /// as false.
    /// </summary>
    bool? m_bCollate = null;
    bool? m_bCombinedFile = null;
    bool m_bPrintOrderReverse = false;
    bool? m_bPrintToFile = null;
    int?  m_nCopyNumber = null;
    string m_strPrinterName = null;
    string m_strPrintToFileName = null;
    VirtualPrinterType m_eIsVirtual = VirtualPrinterType.Unknown;
    PrintRange m_ePrintRange = PrintRange.View;

    PaperSizeSet m_pPaperSizes = null;
    PaperSourceSet m_pPaperSources = null;
    PrintSetup m_pPrintSetup = null;

    internal unsafe ADocument* getADocument()
    {
      return m_pADoc;
    }

    internal Document getDocument()
    {
      return m_pDocument;
    }

    /// <summary>
    /// Under SSDM, reading is allowed without consulting printInfo. Otherwise the result of
    /// useDefaultPrintSetting decides.
    /// </summary>
    internal unsafe static bool initializePrintDialogForRead(CPrintInfo* printInfo, ADocument* pADoc)
    {
      return IsUsingSSDM() ? true : useDefaultPrintSetting(printInfo, pADoc);
    }

    internal unsafe static bool initializePrintDialogForWrite(CPrintInfo* printInfo, ADocument* pADoc)
    {
      // Under SSDM, writing is refused with false. Otherwise the same check as for reading
      // applies.
      return IsUsingSSDM() ? false : useDefaultPrintSetting(printInfo, pADoc);
    }

    /// <summary>
    /// Merges the two initializers above, choosing the read rule or the write rule by bIsRead.
    /// </summary>
    private unsafe static bool validatePrintDialogCreation(bool bIsRead, CPrintInfo* printInfo, ADocument* pADoc)
    {
      bool bIsUsingSSDM = IsUsingSSDM();
      if (bIsRead)
      {
        return bIsUsingSSDM ? true : useDefaultPrintSetting(printInfo, pADoc);
      }
      else
      {
        return bIsUsingSSDM ? false : useDefaultPrintSetting(printInfo, pADoc);
      }
    }
  }
}
