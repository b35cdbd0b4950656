using System.IO;
using System.Linq;
using GarsaRia;
using Xunit;

namespace GarsaRia.Tests
{
    public class ParamChangeCfgTests
    {
        [Fact]
        public void GetCfgs_then_ReadConfig_maps_source_to_destination_from_each_file()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                File.WriteAllLines(Path.Combine(dir.FullName, "Walls.ParamCfg"),
                    new[] { "Mark|Comments|ignored", "no separator", "Height|" });
                File.WriteAllText(Path.Combine(dir.FullName, "notes.txt"), "A|B");

                var cfg = ParamChangeCfg.GetCfgs(dir).Single();
                Assert.Equal("Walls", cfg.CfgName);
                Assert.Empty(cfg.Params);

                cfg.ReadConfig();
                Assert.Equal(new[] { "Mark:Comments", "Height:" },
                    cfg.Params.Select(p => p.SourceParam + ":" + p.DestParam));
            }
            finally { dir.Delete(true); }
        }

        [Fact]
        public void ReadConfig_of_an_empty_file_keeps_the_earlier_list()
        {
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "A|B");
                var cfg = new ParamChangeCfg(file);
                cfg.ReadConfig();
                File.WriteAllText(file, "");
                cfg.ReadConfig();
                Assert.Equal("A", cfg.Params.Single().SourceParam);
            }
            finally { File.Delete(file); }
        }
    }
}
