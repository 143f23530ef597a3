using System.IO;
using Newtonsoft.Json;
using SylaLor.BasicType;
using Xunit;

namespace SylaLor.Controls.Tests
{
    public class ControlMapOperationTests
    {
        [Fact]
        public void ReadsTheNestedTreeFromAFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path,
                "{\"list\":[{\"id\":1,\"name\":\"main\",\"title\":\"主界面\",\"visible\":true,"
                + "\"child\":[{\"id\":2,\"name\":\"search\",\"title\":\"搜索\",\"visible\":false}]}]}");
            try
            {
                ControlRelation root = Assert.Single(ControlMapOperation.GetControlMapsFromFile(path).list);
                ControlRelation child = Assert.Single(root.child);

                Assert.Equal("主界面", root.title);
                Assert.True(root.visible);
                Assert.Equal(2, child.id);
                Assert.Equal("search", child.name);
                Assert.False(child.visible);
                Assert.Null(child.child);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MalformedJsonAndAMissingFileThrow()
        {
            Assert.ThrowsAny<JsonException>(() => ControlMapOperation.GetControlMaps("{\"list\":[{\"id\":"));
            Assert.Throws<FileNotFoundException>(() => ControlMapOperation.GetControlMapsFromFile(Path.Combine(Path.GetTempPath(), "no-such-control-map.json")));
        }
    }
}
