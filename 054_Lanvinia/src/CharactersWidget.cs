using System;
using System.Collections;
using System.Collections.Generic;

namespace Lanvinia
{
  /// <summary>
  /// Container for all characters. Just parses the _characters from json response.
  /// could be redone using a RESTfull fashion (each being a resource that can be accessed directly)
  /// </summary>
  public class CharactersWidget
  {
    public List<CharacterWidget> _characters;
    private ArrayList _chartype_tree = null;
    public ArrayList Genre_Json 
    { 
		get 
		{
			return _chartype_tree;
		}
    }

    public CharactersWidget(Hashtable json, string ptoken)
    {
      _characters = new List<CharacterWidget>();
      System.Console.WriteLine("CharacterWidget:parsing");
      // Both keys must be present: a missing "characters" entry gives a null list and the Count
      // below throws, while a missing "chartype_tree" just leaves Genre_Json null.
      _chartype_tree = (ArrayList)json["chartype_tree"];
      ArrayList chars = (ArrayList)json["characters"];
      for (int i = 0; i < chars.Count; ++i)
      {
        System.Console.Write(".");
          Hashtable ht = (Hashtable)chars[i];
          // Every character gets the same ptoken, so each entry can make its own requests later
          // on.
          _characters.Add(new CharacterWidget(ht, ptoken));
      }
    }
  }
}
