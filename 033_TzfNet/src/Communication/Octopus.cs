/*
 * Asks the native Octopus library about a scan file: each method wraps the path (and optionally a
 * station list) in an input object, sends it under a command name through Execute, decodes the
 * reply string into a typed result and returns its Payload. The methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using TZF.Net;
using Octopus.Net;
using Brimeto.Octopus.Net;

namespace Tzf.Net.Communication
{
	static class Octopus
	{
		/// <summary>
		/// Returns one FileInfos per entry decoded from the reply; Utils reads each entry's
		/// FilePath to check whether that station has color.
		/// </summary>
		static public List<FileInfos> StationHierarchyFromFile(string aFilePath)
		{
			OctopusBasicInput input = new OctopusBasicInput(aFilePath);
			var lInputParameter = new OctopusInputParameter<OctopusBasicInput>("GetScanFileInfoFromFile", input);
			// The progress callback prints each update to the console and always returns false, so the
			// native side goes on to the end.
			var lOctopusOutputString = Brimeto.Octopus.Net.Octopus.Execute(lInputParameter, (p) => { Console.WriteLine(p); return false; });
			var lResult = Brimeto.Octopus.Net.Octopus.DecodeString<List<FileInfos>>(lOctopusOutputString);
			return lResult.Payload;
		}

		static public bool IsColorAvailable(string aFilePath)
		{
			OctopusBasicInput input = new OctopusBasicInput(aFilePath);
			var lInputParameter = new OctopusInputParameter<OctopusBasicInput>("IsColorAvailableFromFile", input);
			var lOctopusOutputString = Brimeto.Octopus.Net.Octopus.Execute(lInputParameter, (p) => { Console.WriteLine(p); return false; });
			var lResult = Brimeto.Octopus.Net.Octopus.DecodeString<bool>(lOctopusOutputString);
			return lResult.Payload;
		}


		/// <summary>
		/// Follows the same steps as the overload above, but builds an OctopusAdvancedInput from
		/// the station list and sends the IsColorAvailableFromStation command.
		/// </summary>
		static public bool IsColorAvailable(string aFilePath, ref List<string> aStationList)
		{
			OctopusAdvancedInput input = new OctopusAdvancedInput(aFilePath, ref aStationList);
			var lInputParameter = new OctopusInputParameter<OctopusAdvancedInput>("IsColorAvailableFromStation", input);
			var lOctopusOutputString = Brimeto.Octopus.Net.Octopus.Execute(lInputParameter, (p) => { Console.WriteLine(p); return false; });
			var lResult = Brimeto.Octopus.Net.Octopus.DecodeString<bool>(lOctopusOutputString);
			return lResult.Payload;
		}
	}
}
