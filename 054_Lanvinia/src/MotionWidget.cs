/*
 * Turns one motion entry of a parsed JSON reply, held as nested Hashtables and ArrayLists, into a
 * MotionWidget with its price, flags and styles. Each value is read by converting it to a string
 * and parsing it, so every key read must be present.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Lanvinia
{
	public class MotionWidget
	{
		public string name;
		public float price = -1.0f;
		public string description = "";
		public bool is_inplace = true;
		public bool is_looped = true;
		public int id;
		public float arm_space;
		public bool is_mirrored;
		public ThumbnailWidget _thumbnail;
		private bool _loopable;
		private bool _supports_in_place;
		
		public class Style
		{
			public string name = "";
			public int style_id;
			public float default_value;
			public int style_type;
		};
		public List<Style> style_values = new List<Style>();

		public MotionWidget(Hashtable jM, string ptoken, int motion_number)
		{
			// Name, id, description and the supports-in-place and loopable flags come from this
			// nested table, while price and the in-place, looped and mirrored settings come from
			// the outer entry.
			Hashtable jMot = (Hashtable)jM["motion"];

			this.name = jMot["name"].ToString();
			this.id = Int32.Parse(jMot["external_gen_model_id"].ToString());
			this.price = float.Parse(jM["price"].ToString());
			this.description = jMot["description"].ToString();
			this.is_inplace = bool.Parse(jM["is_inplace"].ToString());
			this.is_looped = bool.Parse(jM["is_looped"].ToString());
			this.is_mirrored = bool.Parse(jM["is_mirrored"].ToString());
			this._supports_in_place = bool.Parse(jMot["supports_in_place"].ToString());
			this._loopable = bool.Parse(jMot["loopable"].ToString());
			
			ArrayList jSty = (ArrayList)jM["style_values"];
			// A missing or malformed style field throws out of the constructor.
			foreach (Hashtable jS in jSty)
			{
				Style s = new Style();
				s.name = jS["name"].ToString();
				s.style_id = Int32.Parse(jS["style_id"].ToString());
				s.style_type = Int32.Parse(jS["style_type"].ToString());
				s.default_value = float.Parse(jS["default_value"].ToString());
				style_values.Add(s);
			}
			// Only the thumbnail is optional: any failure reading or building it leaves _thumbnail
			// null.
			try
			{
				Hashtable thumb = (Hashtable)jM["thumbnail"];
				_thumbnail = new ThumbnailWidget(thumb, ptoken);
			}
			catch(Exception)
			{
				_thumbnail = null;
			}
		}
	}

}
