/*
 * Keeps the program's saved user state, such as use count, registration data, review rating and
 * update-check details, and moves it to and from XML. Callers save with Serialize or
 * StringSerialize and load with Deserialize or StringDeserialize. The load methods build a fresh
 * instance, and fields absent from the XML keep their constructor defaults.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace Name_Maker_LE
{
    [Serializable]
    public class Settings
    {
        public int Count { get; set; }
        public bool Registered { get; set; }
        public string RegCode { get; set; }
        public string Token { get; set; }
        public bool Reviewed { get; set; }
        public int Rating { get; set; }
        public bool IsNewVersion { get; set; }
        public string DownloadPage { get; set; }

        public DateTime CheckDate { get; set; }
        public Settings()
        {
            Count = 0;
            Registered = false;
            RegCode = String.Empty;
            Token = String.Empty;
            Reviewed = false;
            // Rating starts at -1 rather than zero until a value is stored.
            Rating = -1;
            IsNewVersion = false;
            DownloadPage = String.Empty;
            // DateTime.Today holds the current local date with its time at midnight.
            CheckDate = DateTime.Today;
        }
        public static void Serialize(string file, Settings settings)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(settings.GetType());

                // CreateText replaces any existing file at this path, so each save rewrites the
                // whole file.
                StreamWriter writer = File.CreateText(file);

                serializer.Serialize(writer, settings);
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
        }
        public static Settings Deserialize(string file)
        {
            Settings settings = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Settings));

                // A missing file throws here, and the exception reaches the caller.
                // using closes the reader even when malformed XML throws, so later saves can replace the file.
                using (StreamReader reader = File.OpenText(file))
                {
                    settings = (Settings)serializer.Deserialize(reader);
                }
            }
            catch (Exception)
            {
                throw;
            }

            return settings;
        }

        public static string StringSerialize(Settings settings)
        {
            XmlSerializer serializer = new XmlSerializer(settings.GetType());

            StringWriter writer = new StringWriter();

            serializer.Serialize(writer, settings);
            writer.Flush();
            writer.Close();
            // A StringWriter's text stays readable after Close, so ToString still returns the full
            // XML.
            return writer.ToString();
        }
        public static Settings StringDeserialize(string data)
        {

            XmlSerializer serializer = new XmlSerializer(typeof(Settings));

            StringReader reader = new StringReader(data);

            // XmlSerializer reports malformed or mismatched XML as an InvalidOperationException,
            // which reaches the caller.
            Settings settings = (Settings)serializer.Deserialize(reader);
            reader.Close();           

            return settings;
        }
    }
}
