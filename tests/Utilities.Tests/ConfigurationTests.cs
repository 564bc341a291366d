using System.IO;
using System.Text;
using CALMENO.Utilities.Configuration;
using Newtonsoft.Json;
using Xunit;

namespace CALMENO.Utilities.Tests
{
    public class Foo : Configuration<Foo>
    {
        public string Name { get; set; }
        public int Port { get; set; }
    }

    public class ConfigurationTests
    {
        [Fact]
        public void LoadReadsTheStreamAndClosesIt()
        {
            var stream = new MemoryStream(Encoding.UTF8.GetBytes("{\"Name\":\"api\",\"Port\":8080}"));

            Foo foo = Foo.Load(stream);

            Assert.Equal("api", foo.Name);
            Assert.Equal(8080, foo.Port);
            Assert.False(stream.CanRead);
        }

        [Fact]
        public void NullStreamAndMalformedJsonThrowConfigurationException()
        {
            var fromNull = Assert.Throws<ConfigurationException>(() => Foo.Load(null));
            Assert.IsType<System.ArgumentNullException>(fromNull.InnerException);

            var fromJson = Assert.Throws<ConfigurationException>(() => Foo.Deserialize("{\"Name\":"));
            Assert.IsAssignableFrom<JsonException>(fromJson.InnerException);
            Assert.Equal(fromJson.InnerException.Message, fromJson.Message);
        }
    }
}
