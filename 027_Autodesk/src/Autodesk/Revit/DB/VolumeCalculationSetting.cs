/*
 * Wraps a native document pointer supplied at construction, readable only through a private
 * getter.
 */
using System;

namespace Autodesk.Revit.DB
{
	[Obsolete("This class is obsolete in Revit 2014. Use AreaVolumeSettings instead.")]
	public class VolumeCalculationSetting
	{
		/// <summary>
		/// Stored as given; this class never frees it.
		/// </summary>
		private unsafe ADocument* m_pADoc;

		internal unsafe VolumeCalculationSetting(ADocument* pADoc)
		{
			this.m_pADoc = pADoc;
		}

		private unsafe ADocument* getADocument()
		{
			return this.m_pADoc;
		}
	}
}
