/*
 * Wraps a price-list COM object and adds a feature check and a last-error check around each call.
 * The count and the indexed getter go together: GetElementPriceListCount gives the number of
 * entries, and GetElementPriceList reads one of them by index. GetCalculatedElementPriceList
 * builds its result from an identifier, a selection XML string and height and width limits. Every
 * item wrapper it returns shares this object's parent proxy, so later error checks go through the
 * same proxy.
 */
using Nordator.LogiDll.API.V2.Com;
using Nordator.LogiDll.API.V2.Proxy;
using System;

namespace Nordator.LogiDll.API.V2.Api.Wrapper
{
  /**
  * ElementPriceList
  */  
  public class LogiDllElementPriceList : WrappedApiInterface< ILogiDllElementPriceList >
  {
      
      /*
      Konstruktor
      */
      public LogiDllElementPriceList(
          ILogiDllElementPriceList interf, 
          IProxy parentProxy
          ): base( interf, true, parentProxy )
      {
          
      }
      
      
      public IntPtr GetIncludesOzp(
        ) 
      {
                
        // AssertFeature is given this method's own name through reflection, so renaming the method
        // changes the feature name that is checked.
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        // The COM call runs first, as the argument, and its raw pointer is then handed to
        // CheckLastError; this wrapper does not read or free what the pointer refers to.
        return this.ParentProxy.CheckLastError< IntPtr >( Object.GetIncludesOzp() );     	        		
      }
      
      public int GetElementPriceListCount(
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
            
        return this.ParentProxy.CheckLastError< int >( Object.GetElementPriceListCount() );   	        		
      }

      public LogiDllElementPriceListItem GetElementPriceList(
        int index 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
           ILogiDllElementPriceListItem aPriceListItem;       
            // The out item is filled by the COM call. The return below wraps it only when
            // CheckLastError returns true and the item is non-null; in every other case the caller
            // gets null.
            Object.GetElementPriceList(index, out aPriceListItem);
            
            return
            (this.ParentProxy.CheckLastError() && (aPriceListItem != null)) ?
                  new LogiDllElementPriceListItem( aPriceListItem, this.ParentProxy ) :
                  null;
      }
      
      public LogiDllCalculatedElementPriceList GetCalculatedElementPriceList(
        string identifier, 
        	        string selectionXml, 
        	        double maxHeight, 
        	        double maxWidth 
        ) 
      {
                
        AssertFeature(System.Reflection.MethodBase.GetCurrentMethod().Name);
                
        ILogiDllCalculatedElementPriceList aCalculatedItem;
            // Both size limits are passed to COM unchanged, with no range check in this wrapper.
            Object.GetCalculatedElementPriceList(
                identifier, 
                selectionXml, 
                maxHeight, 
                maxWidth, 
                out aCalculatedItem);
            
            // Same rule as for a single item: null unless CheckLastError is true and the COM call
            // produced an object.
            return
            (this.ParentProxy.CheckLastError() && (aCalculatedItem != null)) ?
                  new LogiDllCalculatedElementPriceList( aCalculatedItem, this.ParentProxy ) :
                  null;
      }
      						
  }
}
