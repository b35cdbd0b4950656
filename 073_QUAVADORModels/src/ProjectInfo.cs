/*
 * Holds a project's id, name, password and building names.
 */
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    public class ProjectInfo
    {
        public string ProId { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public List<string> BuildingNames { get; set; }
    }
}
