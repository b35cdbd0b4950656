/*
 * Builds the motion catalogue from a parsed JSON reply. The character types and genre tree are
 * kept as raw ArrayLists, and each "motions" entry becomes a MotionWidget, in order, with one dot
 * printed per entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace Lanvinia
{
	public class MotionsWidget
	{
		public List<MotionWidget> _motions;
		private ArrayList _genre_tree;
		public ArrayList Genre_Json { get { return _genre_tree; } }
		private ArrayList _character_types;
		public ArrayList CharacterTypesList { get { return _character_types; } }
		
		public MotionsWidget(Hashtable json, string ptoken)
		{
			_motions = new List<MotionWidget>();

			Console.WriteLine("MotionsWidget:parsing");
			
			_character_types = (ArrayList)json["available_character_types"];
			
			_genre_tree = (ArrayList)json["genre_tree"];

			ArrayList jM = (ArrayList)json["motions"];

			// An exception from any single entry ends the whole parse.
			for(int i = 0; i < jM.Count; ++i)
			{
				Console.Write("."); 
				Hashtable jTemp = (Hashtable)(jM[i]);
				_motions.Add(new MotionWidget(jTemp, ptoken, _motions.Count));
			}
			
		}
	}
}
