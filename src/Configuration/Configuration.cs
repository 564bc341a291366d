/*
 * Turns JSON into a configuration object of the derived type T using Json.NET, either from a
 * stream read to its end or from a string. Read and parse failures alike surface as
 * ConfigurationException carrying the original message and inner exception.
 */
using System;
using Newtonsoft.Json;
using System.IO;

namespace CALMENO.Utilities.Configuration
{
    public abstract class Configuration<T> where T : Configuration<T>
    {
        public static T Load(Stream fileStream)
        {
            string jsonString = null;
            try
            {
                // Disposing this reader also closes the caller's stream.
                using (TextReader reader = new StreamReader(fileStream))
                {
                    jsonString = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                throw new ConfigurationException(ex.Message, ex);
            }
            return Deserialize(jsonString);
        }

        public static T Deserialize(string jsonString)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(jsonString);

            }
            catch (Exception ex)
            {
                throw new ConfigurationException(ex.Message, ex);
            }
        }
    }
}
