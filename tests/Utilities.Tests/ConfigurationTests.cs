/*
 * Tests that Configuration<T>.Load parses JSON from a stream into a subclass's properties and
 * closes the stream, and that a null stream or malformed JSON is wrapped in a
 * ConfigurationException.
 */
using System.IO;
using System.Text;
using CALMENO.Utilities.Configuration;
using Newtonsoft.Json;
using Xunit;

namespace CALMENO.Utilities.Tests
{
    public class ServerSettings : Configuration<ServerSettings>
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

            ServerSettings settings = ServerSettings.Load(stream);

            Assert.Equal("api", settings.Name);
            Assert.Equal(8080, settings.Port);
            // CanRead turns false once a MemoryStream is disposed, which is how the test sees that
            // Load closed it.
            Assert.False(stream.CanRead);
        }

        [Fact]
        public void NullStreamAndMalformedJsonThrowConfigurationException()
        {
            var fromNull = Assert.Throws<ConfigurationException>(() => ServerSettings.Load(null));
            Assert.IsType<System.ArgumentNullException>(fromNull.InnerException);

            var fromJson = Assert.Throws<ConfigurationException>(() => ServerSettings.Deserialize("{\"Name\":"));
            Assert.IsAssignableFrom<JsonException>(fromJson.InnerException);
            // The wrapper carries the JSON error's own message rather than a new one.
            Assert.Equal(fromJson.InnerException.Message, fromJson.Message);
        }
    }
}
