using System;
using System.IO;
using System.Xml.Serialization;
using GeneradorEtiquetas.mod;

namespace theBox {
    /// <summary>
    /// The program's one configuration: the template in use and the folder of stored templates.
    /// </summary>
    public class Config {
        public static readonly Config Instance = new Config();

        private readonly XmlSerializer serializer = new XmlSerializer(typeof(Plantilla));

        private Config() {
            Plantilla = new Plantilla();
        }

        public Plantilla Plantilla { get; set; }

        /// <summary>
        /// The stored templates and their images live under the user's application data folder.
        /// </summary>
        public string GetPlantillaDirectory() {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GeneradorEtiquetas", "Plantillas");
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A plain file name is looked for in the templates folder; a full path is read as it is.
        /// </summary>
        public void CargarPlantilla(string file) {
            using (Stream s = File.OpenRead(Path.Combine(GetPlantillaDirectory(), file))) {
                Plantilla = (Plantilla)serializer.Deserialize(s);
            }
        }

        public string GuardarPlantilla(Plantilla p, string folder) {
            string path = Path.Combine(folder, p.Nombre + ".xml");
            using (Stream s = File.Create(path)) {
                serializer.Serialize(s, p);
            }
            return path;
        }
    }
}
