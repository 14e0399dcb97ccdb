using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace LimpiaTranscript
{
    public partial class Idioma_Custom
    {
        // The language SRT file, line by line, as it is kept in Settings.Idioma_Custom_Almacen
        // (read back by CargarIdioma_desde_Almacen through new SRT(StringCollection, out err)).
        internal StringCollection Convierte_Idioma_Custom_a_Coleccion(string RutaFich_IdiomaSRT, Encoding Codificacion)
        {
            StringCollection Almacen_Idioma_Custom = new StringCollection();
            Almacen_Idioma_Custom.AddRange(File.ReadAllLines(RutaFich_IdiomaSRT, Codificacion));
            return Almacen_Idioma_Custom;
        }
    }
}
