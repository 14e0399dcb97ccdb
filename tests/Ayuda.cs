/*
 * Shared setup for tests that drive the windows through reflection. Each test object gets its own
 * temporary folder and freshly reset settings, and Dispose disposes every open form and deletes
 * the folder. Campo, Llama and Pulsa reach private fields, methods and handlers by name, and
 * Ventana_Principal shows a main window and lets it load. Procesa runs the cleaning inside
 * Mensajes, which closes each message box as it appears and returns its text. Tests run one at a
 * time, since they share Properties.Settings.Default and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LimpiaTranscript.Tests
{
    // Test helpers: a clean temporary folder, the default settings, private members of the windows,
    // and the message boxes that the program shows (closed and collected as they open).
    public abstract class Ayuda : IDisposable
    {
        protected readonly string Carpeta = Path.Combine(Path.GetTempPath(), "TAC_Tests_" + Guid.NewGuid().ToString("N"));

        protected Ayuda()
        {
            Directory.CreateDirectory(Carpeta);
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.App_First_Run = false;
            Properties.Settings.Default.Path_Entrada_Arrastrando = string.Empty;
        }

        public void Dispose()
        {
            // The list is copied first, since disposing a form takes it out of
            // Application.OpenForms while the loop runs.
            foreach (Form Ventana in Application.OpenForms.Cast<Form>().ToList())
            {
                Ventana.Dispose();
            }
            Directory.Delete(Carpeta, true);
        }

        protected string Fichero(string Nombre, string Contenido)
        {
            string Ruta = Path.Combine(Carpeta, Nombre);
            File.WriteAllText(Ruta, Contenido, Encoding.UTF8);
            return Ruta;
        }

        protected static GlobalParamTAC Parametros()
        {
            GlobalParamTAC PG = new GlobalParamTAC();
            PG.CargaParams();
            PG.Current_Language = "en";
            PG.Defaults_Reemplazar();
            return PG;
        }

        protected static T Campo<T>(object Objeto, string Nombre)
        {
            // Only instance fields are searched; for a name that is not found, GetField returns
            // null and the call throws NullReferenceException.
            return (T)Objeto.GetType().GetField(Nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Objeto);
        }

        protected static object Llama(object Objeto, string Nombre, params object[] Argumentos)
        {
            return Objeto.GetType().GetMethod(Nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Invoke(Objeto, Argumentos);
        }

        protected static void Pulsa(object Ventana, string Manejador)
        {
            Llama(Ventana, Manejador, Ventana, EventArgs.Empty);
        }

        protected static LimpiaTranscript Ventana_Principal()
        {
            LimpiaTranscript Ventana = new LimpiaTranscript();
            Ventana.Show();
            Application.DoEvents();
            return Ventana;
        }

        // Runs the cleaning as the Process button does, but on this thread, and returns the messages shown.
        protected static List<string> Procesa(LimpiaTranscript Ventana, string Entrada, string Salida)
        {
            Procesado_TAC Proceso = new Procesado_TAC(Ventana, Ventana.Archivos_Entrada_BATCH, Ventana.Archivos_Salida_BATCH,
                Entrada, Salida, Campo<TextBox>(Ventana, "Delimitadores_Anotaciones").Text, Campo<TextBox>(Ventana, "Delimitadores_Canciones").Text,
                Ventana.M, Ventana.Parametros_Globales);
            return Mensajes(() => Llama(Proceso, "Worker_Procesado_DoWork", null, new DoWorkEventArgs(null)));
        }

        /// <summary>
        /// The Windows Forms timer ticks only while this thread pumps messages, which a modal
        /// message box does, so each box shown during Accion is read and closed within about 50 ms
        /// and Accion can go on.
        /// </summary>
        protected static List<string> Mensajes(Action Accion)
        {
            List<string> Vistos = new List<string>();
            Timer Cierra = new Timer { Interval = 50 };
            Cierra.Tick += (s, e) =>
            {
                foreach (Form Caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // The form type and field are found by name, so this works only with a
                    // MessageBox built as a form named MessageBoxForm that holds its text in
                    // msgbox_text.
                    Vistos.Add(Campo<string>(Caja, "msgbox_text"));
                    Caja.Close();
                }
            };
            Cierra.Start();
            Accion();
            Cierra.Stop();
            Application.DoEvents();
            return Vistos;
        }

        protected static string[] Renglones(string Ruta)
        {
            // Code page 28591 is ISO-8859-1, which maps each byte to one character, so the read
            // never fails whatever the bytes are, and UTF-8 text shows up as several characters.
            return File.ReadAllLines(Ruta, Encoding.GetEncoding(28591));
        }
    }
}
