/*
 * Wraps a native document's category table for managed callers, holding the document pointer, a
 * table interface pointer that starts null and an initialization flag that starts false.
 * getCategory checks an id against the document and its category table, then builds a Category
 * wrapper and routes it through addOrFindCategory.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
	public partial class Categories : CategoryNameMap
	{
		unsafe ADocument* m_pADoc;
		unsafe CategoryTableInterface* m_pCategoryTableInterface;
		bool m_fullyInitialized;

		//
		// Constructors
		//

		internal unsafe Categories(ADocument* pADocument)
		{
			m_pADoc = pADocument;
			m_pCategoryTableInterface = (CategoryTableInterface*)IntPtr.Zero;
			m_fullyInitialized = false;
			return;
		}

		//
		// Methods
		//
		
		private void __dtor()
		{
		}

		internal unsafe Category getCategory(global::ElementId* id)
		{
			Category result;
			// Ids that fail ADocument.checkIdForGlobal give null rather than an exception.
			if (ADocument.checkIdForGlobal(getADocument(), getCategoryTable(), id))
			{
				result = addOrFindCategory(new Category(getADocument(), id), true);
			}
			else
			{
				result = null;
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.__dtor();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
