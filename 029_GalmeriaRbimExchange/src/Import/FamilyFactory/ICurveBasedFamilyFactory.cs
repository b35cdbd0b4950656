/*
 * Contract for building a family in a document from a list of profiles and a connector.
 */
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.RBim.RPlatform.General;

namespace Galmeria.RbimExchange.Import.FamilyFactory
{
	public interface ICurveBasedFamilyFactory
	{
		/// <summary>
		/// Returns the family directly, unlike the point-based factory's Try-style method.
		/// </summary>
		IRevitFamily CreateFamily(IRevitDocument document, IReadOnlyList<IEBimProfile> profiles, Connector connector, string name, string familyPath);
	}
}
