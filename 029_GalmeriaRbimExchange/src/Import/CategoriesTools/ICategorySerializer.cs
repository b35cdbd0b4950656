/*
 * Contract that yields a string-to-string category dictionary from its stored form.
 */
using System.Collections.Generic;

namespace Galmeria.RbimExchange.Import.CategoriesTools
{
    public interface ICategorySerializer
    {
        Dictionary<string, string> Deserialize();
    }
}
