/*
 * Wraps a native document's print setup. It builds an in-session print setting at construction and
 * tracks which setting is current, either in-session or a PrintSetting.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit;
using Autodesk.Revit.DB.Internal;

namespace Autodesk.Revit.DB
{
  public class PrintSetup : APIObject
  {
    unsafe ADocument* m_pADoc = null;

    InSessionPrintSetting m_inSessionSetting;
    IPrintSetting m_pCurrentPrintSetting;

    internal unsafe PrintSetup(ADocument* pADoc)
      : base(0)
    {
      m_pADoc = pADoc;

      m_inSessionSetting = new InSessionPrintSetting(pADoc);
    }

    internal bool isInSession()
    {
      // A null current setting counts as not in session.
      return m_pCurrentPrintSetting as InSessionPrintSetting != null;
    }

    internal void setCurrentPrintSettingPrintParametersData()
    {
      IPrintSetting printSetting = m_pCurrentPrintSetting;
      // Any current setting that is not in-session is cast to PrintSetting. The current setting
      // must therefore be set, and be one of these two types, before this call.
      if (printSetting as InSessionPrintSetting != null)
      {
        ((InSessionPrintSetting)printSetting).PrintParameters.setCacheData();
      }
      else
      {
        ((PrintSetting)printSetting).PrintParameters.setCacheData();
      }
    }

    unsafe ADocument* getADocument() { return m_pADoc; }

  }
}
