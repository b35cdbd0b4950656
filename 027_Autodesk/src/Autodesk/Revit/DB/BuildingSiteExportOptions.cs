/*
 * Holds settings for a building site export. Each of the five public properties reads and writes
 * its backing field with no checks, so negative offsets, areas or occupancy counts are stored as
 * given.
 */
namespace Autodesk.Revit.DB
{
	public class BuildingSiteExportOptions
	{
		private PropertyLine m_propertyLine;

		private double m_propertyLineOffset;

		private double m_areaPerPerson;

		private double m_totalGrossArea;

		private int m_totalOccupancy;

		public PropertyLine PropertyLine
		{
			get
			{
				return this.m_propertyLine;
			}
			set
			{
				this.m_propertyLine = value;
			}
		}

		public double PropertyLineOffset
		{
			get
			{
				return this.m_propertyLineOffset;
			}
			set
			{
				this.m_propertyLineOffset = value;
			}
		}

		public double AreaPerPerson
		{
			get
			{
				return this.m_areaPerPerson;
			}
			set
			{
				this.m_areaPerPerson = value;
			}
		}

		public double TotalGrossArea
		{
			get
			{
				return this.m_totalGrossArea;
			}
			set
			{
				this.m_totalGrossArea = value;
			}
		}

		public int TotalOccupancy
		{
			get
			{
				return this.m_totalOccupancy;
			}
			set
			{
				this.m_totalOccupancy = value;
			}
		}

		/// <summary>
		/// Starts with no property line and every numeric setting at zero, which matches the
		/// fields' default values.
		/// </summary>
		public BuildingSiteExportOptions()
		{
			this.m_propertyLine = null;
			this.m_propertyLineOffset = 0.0;
			this.m_areaPerPerson = 0.0;
			this.m_totalGrossArea = 0.0;
			this.m_totalOccupancy = 0;
		}
	}
}
