/*
 * Checks the subtitle model SRT and the static helpers of Procesado_TAC, Localization,
 * Idioma_Custom and Advanced_Options one behaviour at a time, without opening a window. Each test
 * builds its input in one of two ways: in memory through Subtitulos, or on disk through the
 * inherited Fichero and Carpeta. It then runs a single reader, writer or cleaning step and
 * compares the renglones that Textos reads back. Several tests set Properties.Settings.Default
 * values before the call, because the result they assert depends on those settings.
 */
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace LimpiaTranscript.Tests
{
    // The rules that the jobs rest on: readers and writer, each cleaning step, delimiters, paths, charsets,
    // replacements, languages and the lists of the advanced options.
    public class Reglas_Tests : Ayuda
    {
        /// <summary>
        /// Builds an SRT with one cue per string array, in order. Loop index 0 spans 1 to 2 s,
        /// index 1 spans 3 to 4 s and index 2 spans 5 to 6 s, so the cues as built never overlap
        /// and leave a one-second gap. Each array is copied into the LinSRT's own Texto array from
        /// position 0, so it can hold no more renglones than that array has room for.
        /// </summary>
        private static SRT Subtitulos(params string[][] Textos)
        {
            SRT Sub = new SRT(1);
            for (int i = 0; i < Textos.Length; i++)
            {
                LinSRT Linea = new LinSRT { Tini = 2 * i + 1, Tfin = 2 * i + 2 };
                Textos[i].CopyTo(Linea.Texto, 0);
                // InsertaLin_al_Final returns the grown SRT, and the result is reassigned. As
                // everywhere in these tests, the same object is passed both as the instance and as
                // the first argument.
                Sub = Sub.InsertaLin_al_Final(Sub, Linea);
            }
            return Sub;
        }

        /// <summary>
        /// Turns an SRT into the jagged array the asserts compare against. Cues are read from index
        /// 1 up to LongTotal, since Sub.Sub counts from 1. For each cue only the first LongText
        /// entries of Texto are kept, so the unused slots of the fixed array never appear.
        /// </summary>
        private static string[][] Textos(SRT Sub)
        {
            return Enumerable.Range(1, Sub.LongTotal(Sub)).Select(i => Sub.Sub[i].Texto.Take(LinSRT.LongText(Sub.Sub[i])).ToArray()).ToArray();
        }

        /// <summary>
        /// Wraps values in a StringCollection, the type used by the delimiter, exception and
        /// abbreviation lists.
        /// </summary>
        private static StringCollection Coleccion(params string[] Valores)
        {
            StringCollection Salida = new StringCollection();
            Salida.AddRange(Valores);
            return Salida;
        }

        // ---------------------------------------------------------------- readers and writer

        [Fact]
        public void El_lector_SRT_arregla_flechas_y_salta_renglones_en_blanco()
        {
            // Two cues with quirks that the reader accepts: the first timing line uses '->'
            // instead of '-->', the second writes its start with a dot before the milliseconds,
            // and two extra blank lines sit between the cues.
            string Ruta = Fichero("a.srt", "1\n00:00:01,500 -> 00:00:02,000\nHello\nworld\n\n\n2\n00:01:00.250 --> 00:01:02,000\nBye\n");
            string Error;

            SRT Sub = new SRT(Ruta, Encoding.UTF8, out Error);

            Assert.Equal(string.Empty, Error);
            Assert.Equal(new[] { new[] { "Hello", "world" }, new[] { "Bye" } }, Textos(Sub));
            // The start 1,500 is read as 1.5 s, and 00:01:00.250 as 60 + 0.25 = 60.25 s. The
            // second check allows three decimals because the time is stored as a float.
            Assert.Equal(1.5f, Sub.Sub[1].Tini);
            Assert.Equal(60.25f, Sub.Sub[2].Tini, 3);
            // CRLF line ends and a trailing blank line still give exactly one cue.
            Sub = new SRT(Fichero("uno.srt", "1\r\n00:00:01,000 --> 00:00:02,000\r\nOnly one\r\n\r\n"), Encoding.UTF8, out Error);
            Assert.Equal(string.Empty, Error);
            Assert.Equal(new[] { new[] { "Only one" } }, Textos(Sub));
            // The cue 'Lost' has a timing line that can't be parsed and is dropped. After
            // RecortaSRT, B and C remain, so reading goes on past the broken cue.
            Sub = new SRT(Fichero("hueco.srt", "1\n00:00:01,000 -> bad\nLost\n\n2\n00:00:03,000 --> 00:00:04,000\nB\n\n3\n00:00:05,000 --> 00:00:06,000\nC\n"), Encoding.UTF8, out Error);
            Assert.Equal(new[] { new[] { "B" }, new[] { "C" } }, Textos(Sub.RecortaSRT(Sub)));
            Sub = Subtitulos(new[] { "A" }, new[] { "B" }, new[] { "C" });
            // EliminaLin counts from 1, like Sub.Sub, so index 2 removes B and C moves up into its
            // place.
            Assert.Equal(new[] { new[] { "A" }, new[] { "C" } }, Textos(Sub.EliminaLin(Sub, 2)));
        }

        [Fact]
        public void El_lector_ASS_pasa_las_etiquetas_y_los_saltos_de_renglon()
        {
            // Only the [Events] section matters here. Text is the last of the ten Format fields,
            // so the comma in 'Bye, then' stays part of the text.
            string[] ASS =
            {
                "[Script Info]", "Title: x", "", "[Events]",
                "Format: Layer, Start, End, Style, Name, MarginL, MarginR, MarginV, Effect, Text",
                "Dialogue: 0,0:00:01.50,0:00:03.00,Default,,0,0,0,,{\\i1}Hello{\\i0}\\Nworld",
                "Dialogue: 0,0:01:02.00,0:01:04.25,Default,,0,0,0,,Bye, then"
            };
            string Error;

            // LeeASS runs on an SRT sized by the number of input lines, which is more than the two
            // cues it ends up holding. RecortaSRT follows, as it does after reading in the
            // processing job.
            SRT Sub = new SRT(ASS.Length).LeeASS(ASS, out Error);
            Sub = Sub.RecortaSRT(Sub);

            Assert.Equal(string.Empty, Error);
            // The override tags {\i1} and {\i0} become <i> and </i>, and the \N break splits the
            // text into two renglones.
            Assert.Equal(new[] { new[] { "<i>Hello</i>", "world" }, new[] { "Bye, then" } }, Textos(Sub));
            Assert.Equal(1.5f, Sub.Sub[1].Tini);
            // The end 0:01:04.25 is 60 + 4.25 = 64.25 s.
            Assert.Equal(64.25f, Sub.Sub[2].Tfin, 3);
        }

        [Fact]
        public void El_lector_TXT_hace_un_subtitulo_por_parrafo_con_tiempos_segun_su_largo()
        {
            string Error;

            // Paragraphs are runs of non-empty lines. The two empty lines between 'friend' and
            // 'Bye' close the first paragraph without producing an empty cue.
            SRT Sub = new SRT(1).LeeTXT(new[] { "Hello there", "friend", "", "", "Bye" }, out Error);

            Assert.Equal(new[] { new[] { "Hello there", "friend" }, new[] { "Bye" } }, Textos(Sub));
            // Timing traced from the asserts: the first cue starts at 0.2 s and lasts 0.0715 s per
            // counted character, with 18 counted for these two renglones. It therefore ends at 0.2
            // + 1.287 = 1.487 s, and the next cue starts 0.2 s later, at 1.687 s.
            Assert.Equal(0.2f, Sub.Sub[1].Tini, 3);
            Assert.Equal(0.2f + 18 * 0.0715f, Sub.Sub[1].Tfin, 3);
            Assert.Equal(Sub.Sub[1].Tfin + 0.2f, Sub.Sub[2].Tini, 3);
        }

        [Fact]
        public void El_lector_XML_EEG708_cuenta_los_tiempos_desde_el_primer_subtitulo()
        {
            // Captions at 10, 12.5, 15 and 17 s; the one at 12.5 s holds only a '.'.
            string Ruta = Fichero("a.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<EEG708Captions>\n" +
                "<Caption timecode=\"00:00:10:00\"><Text>Hello</Text></Caption>\n" +
                "<Caption timecode=\"00:00:12:50\"><Text>.</Text></Caption>\n" +
                "<Caption timecode=\"00:00:15:00\"><Text>World</Text></Caption>\n" +
                "<Caption timecode=\"00:00:17:00\"><Text>Last</Text></Caption>\n</EEG708Captions>\n");
            string Tipo, Error;

            // isValidXML reports the XML flavour through Tipo, and the constructor then takes Tipo
            // in place of an Encoding.
            Assert.True(SRT.isValidXML(Ruta, out Tipo));
            SRT Sub = new SRT(Ruta, Tipo, out Error);

            Assert.Equal(string.Empty, Error);
            // The '.' caption gives no cue of its own, but its timecode still ends 'Hello'. Times
            // count from the first caption at 10 s: Hello runs from 0 to 12.5 − 10 = 2.5, and
            // World from 15 − 10 = 5 to 17 − 10 = 7. The last caption only supplies the end of the
            // one before it.
            Assert.Equal(new[] { new[] { "Hello" }, new[] { "World" } }, Textos(Sub));
            Assert.Equal(new[] { 0f, 2.5f, 5f, 7f }, new[] { Sub.Sub[1].Tini, Sub.Sub[1].Tfin, Sub.Sub[2].Tini, Sub.Sub[2].Tfin });
            // A document whose root is <tt> is not accepted.
            Assert.False(SRT.isValidXML(Fichero("b.xml", "<tt>\n<p>Hi</p>\n</tt>\n"), out Tipo));
        }

        [Fact]
        public void SaveSRT_numera_y_da_formato_a_los_tiempos_y_falla_sin_carpeta()
        {
            // 3723.5 s is 3600 + 120 + 3.5, so it is written as 01:02:03,500. 3725.05 becomes
            // 01:02:05,050, so the milliseconds come out as three digits despite float storage.
            SRT Sub = Subtitulos(new[] { "Hi" });
            Sub.Sub[1].Tini = 3723.5f;
            Sub.Sub[1].Tfin = 3725.05f;
            string Ruta = Path.Combine(Carpeta, "s.srt");

            Assert.True(Sub.SaveSRT(Ruta, Encoding.UTF8));
            Assert.Equal(new[] { "1", "01:02:03,500 --> 01:02:05,050", "Hi" }, File.ReadAllLines(Ruta));
            // Saving into a folder that doesn't exist returns false.
            Assert.False(Sub.SaveSRT(Path.Combine(Carpeta, "no", "s.srt"), Encoding.UTF8));
            string Error;
            // Round trip: a cue read from disk is written back over the same path with the same
            // times and text.
            Sub = new SRT(Fichero("leido.srt", "1\n00:00:01,000 --> 00:00:02,000\nHi\n\n"), Encoding.UTF8, out Error);
            Assert.True(Sub.SaveSRT(Ruta, Encoding.UTF8));
            Assert.Equal(new[] { "1", "00:00:01,000 --> 00:00:02,000", "Hi" }, File.ReadAllLines(Ruta));
        }

        [Fact]
        public void Quitar_solapes_acaba_el_anterior_antes_de_empezar_el_siguiente()
        {
            // A is stretched to end at 3.5 s, past B's start at 3 s.
            SRT Sub = Subtitulos(new[] { "A" }, new[] { "B" });
            Sub.Sub[1].Tfin = 3.5f;

            Sub = Sub.EliminaSolape(Sub, false);

            // A now ends 0.001 s before B starts: 3 − 0.001 = 2.999.
            Assert.Equal(2.999f, Sub.Sub[1].Tfin, 3);
            Assert.False(Sub.Solapadas(Sub.Sub[2], Sub.Sub[1]));
        }

        // ---------------------------------------------------------------- cleaning steps

        [Fact]
        public void Anotaciones_se_borran_en_un_renglon_entre_renglones_y_salvo_las_excepciones()
        {
            // Five cases: an annotation inside a renglón, one spanning two renglones, one on the
            // exception list, one that is a whole cue, and one spanning renglones with text on
            // both sides.
            SRT Sub = Subtitulos(new[] { "Hi [laughs] there" }, new[] { "(door", "slams) Who?" }, new[] { "[beep] it" }, new[] { "[music]" }, new[] { "Hi (door", "slams) you", "there" });
            Properties.Settings.Default.Is_Activated_Exception_List = true;
            // The exception list applies only while Is_Activated_Exception_List is true; here
            // 'beep' keeps '[beep]' in place.
            Properties.Settings.Default.Exception_List = Coleccion("beep");

            // Delimiters come as opening and closing pairs, in the same shape
            // RellenaDelim_Anotaciones produces.
            Sub = Sub.Elimina_Anotaciones(Sub, Coleccion("(", ")", "[", "]"));

            // The double space left by '[laughs]' collapses to one. The '[music]' cue disappears,
            // so four cues remain. Spanning annotations lose the words between '(' and ')' across
            // the break, while the renglones around them are kept.
            Assert.Equal(new[] { new[] { "Hi there" }, new[] { "Who?" }, new[] { "[beep] it" }, new[] { "Hi", "you", "there" } }, Textos(Sub));
        }

        [Fact]
        public void Nombres_se_borran_y_con_solo_mayusculas_se_respetan_los_demas()
        {
            // Names before a colon are removed whether they are in capitals, mixed case or a
            // single letter, and also inside <i> tags. '10:30' is left alone, so digits before a
            // colon don't count as a name.
            SRT Sub = Subtitulos(new[] { "JOHN: Hi" }, new[] { "Mary: Hello" }, new[] { "At 10:30 we go" }, new[] { "<i>JOHN: Hi</i>" }, new[] { "<i>A: yes</i>" });

            Assert.Equal(new[] { new[] { "Hi" }, new[] { "Hello" }, new[] { "At 10:30 we go" }, new[] { "<i>Hi</i>" }, new[] { "<i>yes</i>" } }, Textos(Sub.EliminaNombres(Sub)));

            // With Borrar_si_Mayusculas on, only the all-capitals name is removed.
            Properties.Settings.Default.Borrar_si_Mayusculas = true;
            Sub = Subtitulos(new[] { "JOHN: Hi" }, new[] { "Mary: Hello" });
            Assert.Equal(new[] { new[] { "Hi" }, new[] { "Mary: Hello" } }, Textos(Sub.EliminaNombres(Sub)));
        }

        [Fact]
        public void Etiquetas_se_borran_solo_las_elegidas()
        {
            SRT Sub = Subtitulos(new[] { "<i><b>Hi</b></i> <u>you</u>" });

            // Judging by the result, the three flags stand for italic, bold and underline: <i> and
            // <u> go and <b> stays.
            Sub = Sub.EliminaEtiquetasSRT(Sub, true, false, true);

            Assert.Equal("<b>Hi</b> you", Sub.Sub[1].Texto[0]);
        }

        [Fact]
        public void Canciones_se_borran_entre_dos_delimitadores_aunque_cambien_de_renglon()
        {
            // Cases: a song closed on the same renglón, a whole cue of song across two renglones,
            // a cue with no song, and a song opening mid-renglón and closing on the next one.
            SRT Sub = Subtitulos(new[] { "* la la * Hi" }, new[] { "* sing it", "loud *" }, new[] { "Go" }, new[] { "Go * sing", "it * now", "end" });

            Sub = Sub.Elimina_Canciones(Sub, Coleccion("*"));

            // The song-only cue disappears, leaving three cues. In the last cue, the text before
            // the opening '*' and the text after the closing '*' stay on their own renglones.
            Assert.Equal(new[] { new[] { "Hi" }, new[] { "Go" }, new[] { "Go", "now", "end" } }, Textos(Sub));
        }

        [Fact]
        public void El_segundo_renglon_o_el_primero_se_borran_segun_la_opcion()
        {
            SRT Sub = Subtitulos(new[] { "One", "Two" });
            // With the setting as the test starts, the first renglón is removed and the second
            // stays.
            Assert.Equal(new[] { new[] { "Two" } }, Textos(Sub.Elimina2renglon(Sub)));

            // With Eliminar_la_2_linea on, the second renglón goes instead, and a cue with a
            // single renglón is untouched.
            Properties.Settings.Default.Eliminar_la_2_linea = true;
            Sub = Subtitulos(new[] { "One", "Two" }, new[] { "Alone" });
            Assert.Equal(new[] { new[] { "One" }, new[] { "Alone" } }, Textos(Sub.Elimina2renglon(Sub)));
        }

        [Fact]
        public void El_texto_repetido_entre_subtitulos_seguidos_se_une()
        {
            SRT Sub = Subtitulos(new[] { "Hello" }, new[] { "Hello", "world" }, new[] { "Far" });
            // Cue 2 is moved to start 0.2 s after cue 1 ends, at 2.2 s, and to end 1 s later at
            // 3.2 s. Cue 3 keeps 5 to 6 s.
            Sub.Sub[2].Tini = Sub.Sub[1].Tfin + 0.2f;
            Sub.Sub[2].Tfin = Sub.Sub[2].Tini + 1;

            Sub = Sub.Elimina_Texto_Repetido_Entre_LineasSRT(Sub);

            // Cue 1's text repeats at the start of cue 2, so the two merge into one cue with cue
            // 2's text and its 3.2 s end. 'Far' starts 1.8 s later and stays separate.
            Assert.Equal(new[] { new[] { "Hello", "world" }, new[] { "Far" } }, Textos(Sub));
            Assert.Equal(3.2f, Sub.Sub[1].Tfin, 3);
        }

        [Fact]
        public void Los_puntos_suspensivos_se_anaden_a_frases_sin_terminar()
        {
            // Unfinished phrases get '...', also inside one or two closing tags, and a trailing
            // '--' becomes '...'. A finished phrase and a dialogue that already has its dashes are
            // left as they are.
            SRT Sub = Subtitulos(new[] { "I was going to" }, new[] { "Done." }, new[] { "<i>wait for</i>" }, new[] { "stop--" }, new[] { "- Hi", "- Bye" }, new[] { "<i><b>wait for</b></i>" });

            Sub = Sub.Add_Puntos_Susp(Sub);

            Assert.Equal(new[] { new[] { "I was going to..." }, new[] { "Done." }, new[] { "<i>wait for...</i>" }, new[] { "stop..." }, new[] { "- Hi", "- Bye" }, new[] { "<i><b>wait for...</b></i>" } }, Textos(Sub));
        }

        [Fact]
        public void Los_guiones_se_anaden_al_primer_renglon_de_un_dialogo()
        {
            SRT Sub = Subtitulos(new[] { "Hi", "- Bye" }, new[] { "Hi", "-Bye" }, new[] { "Hi", "Bye" },
                new[] { "<i>Hi</i>", "- Bye" }, new[] { "<i>it is</i>", "- Bye" }, new[] { "is it <i>you</i>?", "- Yes" });

            // When the second renglón opens with a dash, the first gets one in the same form: '- '
            // when the second has a space after its dash, '-' when it has none. The dash goes
            // after leading tags, or at position 0 when the first tag comes later in the renglón.
            Sub = Sub.Añade_guion_1er_renglon(Sub);

            Assert.Equal(new[] { new[] { "- Hi", "- Bye" }, new[] { "-Hi", "-Bye" }, new[] { "Hi", "Bye" },
                new[] { "<i>- Hi</i>", "- Bye" }, new[] { "<i>- it is</i>", "- Bye" }, new[] { "- is it <i>you</i>?", "- Yes" } }, Textos(Sub));
            // Leading tags, opening or closing, are skipped by their length: '<i>' is 3, '<i><b>'
            // is 6 and '</i>' is 4.
            Assert.Equal(new[] { 0, 3, 3, 6, 4 }, new[] { "it", "<i>it</i>", "<b>bye", "<i><b>it", "</i>it" }.Select(Sub.Pos_1a_letra_Texto_con_Etiquetas));
        }

        [Fact]
        public void Ordenar_por_tiempos_iniciales_quita_los_repetidos()
        {
            SRT Sub = Subtitulos(new[] { "A" }, new[] { "B" }, new[] { "C" });
            // A is moved to 9–10 s, after B at 3–4 and C at 5–6, and a clone of C is appended,
            // giving four cues.
            Sub.Sub[1].Tini = 9; Sub.Sub[1].Tfin = 10;
            Sub = Sub.InsertaLin_al_Final(Sub, Sub.ClonarLin(Sub.Sub[3]));

            Sub = Sub.Reordena__Segun_Tiempos_iniciales(Sub);

            // Sorting by start time gives B, C, A, and the appended clone of C is dropped.
            Assert.Equal(new[] { new[] { "B" }, new[] { "C" }, new[] { "A" } }, Textos(Sub));
        }

        [Fact]
        public void Los_subtitulos_sin_texto_reciben_asteriscos_que_luego_se_conservan()
        {
            // The empty cue is written in two ways: its timing line followed straight by the next
            // cue number, and followed by a blank line first.
            foreach (string Blanco in new[] { "", "\n" })
            {
                string Ruta = Fichero("a.srt", "1\n00:00:01,000 --> 00:00:02,000\n" + Blanco + "2\n00:00:03,000 --> 00:00:04,000\nHi\n");
                string Error;
                SRT Sub = new SRT(Ruta, Encoding.UTF8, out Error);

                Sub = Sub.Add_Asteriscos_Si_NoTexto(Sub);
                // The '***' placed by Add_Asteriscos_Si_NoTexto survives the later
                // EliminaLineasVacias, so the cue is kept.
                Sub = Sub.EliminaLineasVacias(Sub.RecortaSRT(Sub));

                Assert.Equal(new[] { new[] { "***" }, new[] { "Hi" } }, Textos(Sub));
            }
        }

        [Fact]
        public void Los_renglones_de_solo_etiquetas_o_guiones_se_quitan_y_un_guion_suelto_tambien()
        {
            // Renglones holding only tags, or only a dash and spaces, are removed. In cue 2 the
            // lone '-' goes, and since one renglón remains, its '- ' goes as well. '- Hi - Bye' is
            // a single renglón and keeps its dashes. '<i>-</i>' leaves nothing, so that cue is
            // removed.
            SRT Sub = Subtitulos(new[] { "<i></i>", "Hi", " - " }, new[] { "-", "- Bye" }, new[] { "- Hi - Bye" }, new[] { "<i>-</i>" });

            Sub = Sub.EliminaLineasVacias(Sub);

            Assert.Equal(new[] { new[] { "Hi" }, new[] { "Bye" }, new[] { "- Hi - Bye" } }, Textos(Sub));

            // With Eliminar_guion_1linea off, the single renglón that remains keeps its '- '.
            Properties.Settings.Default.Eliminar_guion_1linea = false;
            Sub = Subtitulos(new[] { "-", "- Bye" });
            Assert.Equal(new[] { new[] { "- Bye" } }, Textos(Sub.EliminaLineasVacias(Sub)));
        }

        [Fact]
        public void El_reformateado_une_renglones_cortos_y_parte_los_largos()
        {
            SRT Sub = Subtitulos(new[] { "Hello", "world" }, new[] { "This is a very long line of subtitle text, split at the comma" }, new[] { "- Hi", "- Bye" });

            // 44 is the character limit per renglón. 'Hello world' fits, so the two renglones
            // join. The 61-character line splits into 27 and 33 characters, both within 44. The
            // dialogue keeps its two renglones.
            Sub = Sub.ReFormateado_del_Texto(Sub, 44, Parametros());

            Assert.Equal(new[] { new[] { "Hello world" }, new[] { "This is a very long line of", "subtitle text, split at the comma" }, new[] { "- Hi", "- Bye" } }, Textos(Sub));
            Sub = Subtitulos(new[] { "Mr. Smith went home" });
            // With a limit of 20, the break does not fall right after 'Mr.', so the abbreviation
            // stays joined to 'Smith'.
            Assert.Equal(new[] { new[] { "Mr. Smith", "went home" } }, Textos(Sub.ReFormateado_del_Texto(Sub, 20, Parametros())));
        }

        // ---------------------------------------------------------------- delimiters, paths and charsets

        [Theory]
        [InlineData("(,);[,];{,};", false, 6)]
        [InlineData("(,);[", true, 3)]
        [InlineData("(,(", true, 2)]
        [InlineData("", false, 0)]
        public void Los_delimitadores_de_anotaciones_van_por_pares_distintos(string Texto, bool Error, int Cuantos)
        {
            StringCollection Delim;

            // A true return means the text is wrong, yet Delim still holds what was read. '(,);['
            // gives '(', ')' and an unpaired '['. '(,(' pairs a delimiter with itself. The empty
            // text is valid and gives no entries. The full text gives three pairs, six entries.
            Assert.Equal(Error, Procesado_TAC.RellenaDelim_Anotaciones(Texto, out Delim));
            Assert.Equal(Cuantos, Delim.Count);
        }

        [Fact]
        public void La_ruta_de_salida_relativa_va_junto_a_la_entrada()
        {
            string Entrada = Path.Combine(Carpeta, "in.srt");

            // A bare name gets '.srt' and the input's folder. A name with an extension gets only
            // the folder. A path from the root is returned as is. An input with no folder yields
            // 'NO PATH'.
            Assert.Equal(Path.Combine(Carpeta, "out.srt"), Procesado_TAC.PreparaRutaSalidaFinal(Entrada, "out"));
            Assert.Equal(Path.Combine(Carpeta, "in.TAC.srt"), Procesado_TAC.PreparaRutaSalidaFinal(Entrada, "in.TAC.srt"));
            Assert.Equal("/other/x.srt", Procesado_TAC.PreparaRutaSalidaFinal(Entrada, "/other/x.srt"));
            Assert.Equal("NO PATH", Procesado_TAC.PreparaRutaSalidaFinal("in.srt", "out.srt"));
        }

        [Fact]
        public void La_codificacion_se_elige_por_nombre_o_por_la_marca_del_fichero()
        {
            string Sin_Marca = Path.Combine(Carpeta, "a.txt");
            // Two bytes written with no byte-order mark, for the fallback case.
            File.WriteAllBytes(Sin_Marca, new byte[] { 0x48, 0x69 });
            string Utf8 = Fichero("b.txt", "Hi");
            string Unicode = Path.Combine(Carpeta, "c.txt");
            File.WriteAllText(Unicode, "Hi", Encoding.Unicode);
            string BigEndian = Path.Combine(Carpeta, "d.txt");
            File.WriteAllText(BigEndian, "Hi", Encoding.BigEndianUnicode);

            // AUTO chooses by the byte-order mark: UTF-8, UTF-16 little-endian and big-endian are
            // recognised, and a file without a mark gets Encoding.Default.
            Assert.Equal(Encoding.UTF8, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", Utf8));
            Assert.Equal(Encoding.Unicode, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", Unicode));
            Assert.Equal(Encoding.BigEndianUnicode, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", BigEndian));
            Assert.Equal(Encoding.Default, Procesado_TAC.Convierte_Texto_a_Encoding("AUTO", Sin_Marca));
            // 'ANSI' gives code page 28591 whatever the file holds. 'UTF-32' gives Encoding.UTF32,
            // and an unknown name such as '?' also falls back to 28591.
            Assert.Equal(28591, Procesado_TAC.Convierte_Texto_a_Encoding("ANSI", Utf8).CodePage);
            Assert.Equal(Encoding.UTF32, Procesado_TAC.Convierte_Texto_a_Encoding("UTF-32", Utf8));
            Assert.Equal(28591, Procesado_TAC.Convierte_Texto_a_Encoding("?", Utf8).CodePage);
        }

        // ---------------------------------------------------------------- replacements

        [Theory]
        [InlineData("ANSI", "¶ Hi there *")]
        [InlineData("UTF-8", "¶ Hi there ♪")]
        public void Los_errores_comunes_de_CC_se_arreglan_segun_la_salida(string Salida, string Esperado)
        {
            // The output charset is set before Parametros builds PG.
            Properties.Settings.Default.Encoding_OUTPUT = Salida;
            GlobalParamTAC PG = Parametros();
            // Per the expected texts, '>>' is removed and the mis-decoded sequences become '¶',
            // plus '♪' for UTF-8 output or '*' for ANSI output.
            SRT Sub = Subtitulos(new[] { "Â¶ Hi >> there â™ª" });

            Sub = Sub.Reemplazar(Sub, PG);

            Assert.Equal(Esperado, Sub.Sub[1].Texto[0]);
        }

        [Fact]
        public void El_reemplazo_simple_no_distingue_mayusculas()
        {
            GlobalParamTAC PG = Parametros();
            // CC fixes are off, so only the simple replacement acts, and every case form of
            // 'gonna' turns into the same lower-case text.
            PG.Arreglar_Errores_CC = false;
            PG.Reemplazo_Simple = true;
            PG.Reemplazo_IN = "gonna";
            PG.Reemplazo_OUT = "going to";
            SRT Sub = Subtitulos(new[] { "Gonna win, GONNA" });

            Assert.Equal("going to win, going to", Sub.Reemplazar(Sub, PG).Sub[1].Texto[0]);
        }

        // ---------------------------------------------------------------- languages

        [Theory]
        [InlineData("en")]
        [InlineData("es")]
        public void Cada_ventana_tiene_todos_los_textos_que_lee(string Idioma)
        {
            // For each window, the highest index that each array returned by Localizacion must
            // fill; -1 means nothing in that array is checked.
            var Leidos = new[]
            {
                new { Ventana = "MainForm", C = 52, M = 19, E = 6, T = 23 },
                new { Ventana = "Ventana_Reemplazar", C = 24, M = 9, E = -1, T = 2 },
                new { Ventana = "Ventana_Muestra_Nombres", C = 3, M = 5, E = -1, T = -1 },
                new { Ventana = "Advanced_Options", C = 31, M = -1, E = -1, T = 13 }
            };
            foreach (var V in Leidos)
            {
                string[] M, C, E, T;
                new Localization().Localizacion(Idioma, V.Ventana, "(,)", "*", "44", out M, out C, out E, out T);
                // Take(V.C + 1) covers indices 0 to V.C. For MainForm, C[0] is skipped, and
                // position 13 after the skip, which is C[14], may be empty, so C[1] to C[53] are
                // checked except C[14].
                Assert.All(C.Skip(V.Ventana == "MainForm" ? 1 : 0).Take(V.C + 1).Where((x, i) => i != 13 || V.Ventana != "MainForm"), x => Assert.False(string.IsNullOrEmpty(x)));
                Assert.All(M.Take(V.M + 1), x => Assert.False(string.IsNullOrEmpty(x)));
                Assert.All(E.Take(V.E + 1), x => Assert.False(string.IsNullOrEmpty(x)));
                Assert.All(T.Take(V.T + 1), x => Assert.False(string.IsNullOrEmpty(x)));
                // Each array is also long enough to reach its highest index; with -1 this holds
                // for any length.
                Assert.True(C.Length > V.C && M.Length > V.M && E.Length > V.E && T.Length > V.T);
            }
        }

        [Fact]
        public void Los_textos_citan_los_delimitadores_y_los_caracteres_por_renglon()
        {
            string[] M, C, E, T;

            // The last three inputs are the annotation delimiters, the song delimiters and the
            // characters per renglón. M[7] and M[8] quote the delimiters, and T[6] quotes the
            // number.
            new Localization().Localizacion("en", "MainForm", "<,>", "#", "37", out M, out C, out E, out T);

            Assert.StartsWith("The annotation delimiters \"<,>\" are wrong", M[7]);
            Assert.StartsWith("The song delimiters \"#\" are wrong", M[8]);
            Assert.Contains("longer than 37 characters", T[6]);
        }

        [Fact]
        public void Un_idioma_personalizado_incompleto_toma_el_ingles_donde_le_falta()
        {
            // Going by the asserts, a cue's time picks the slot its text fills: 00:00:01,090 fills
            // MainForm C[9], and 00:01:01,000 fills Ventana_Reemplazar C[0].
            string Ruta = Fichero("parcial.srt", "1\n00:00:01,000 --> 00:00:01,005\nTAC\n\n2\n00:00:01,090 --> 00:00:01,095\nLimpia ya\n\n3\n00:01:01,000 --> 00:01:01,005\nCambiar++\n");
            StringCollection Almacen;
            Assert.True(new Idioma_Custom().CargarIdioma_desde_SRT(Ruta, Encoding.UTF8, out Almacen));
            Localization Idioma = new Localization();
            // The loaded store goes to this Localization instance, which answers 'Custom' from it.
            Idioma.Idioma_Loaded_SRT_desde_Almacen(Almacen);
            string[] M, C, E, T;

            Idioma.Localizacion("Custom", "MainForm", "(,)", "*", "44", out M, out C, out E, out T);
            Assert.Equal("Limpia ya", C[9]);
            // No cue filled C[1], so the English text is used.
            Assert.Equal("Input:", C[1]);
            Idioma.Localizacion("Custom", "Ventana_Reemplazar", "", "", "", out M, out C, out E, out T);
            Assert.Equal("Cambiar++", C[0]);
        }

        // ---------------------------------------------------------------- lists of the advanced options

        [Fact]
        public void Las_listas_de_excepciones_y_abreviaturas_se_separan_por_comas_o_puntos_y_coma()
        {
            StringCollection Lista;

            // Entries are split on commas or semicolons, trimmed, and lose a final dot.
            // Whitespace-only input succeeds with an empty list.
            Assert.True(Advanced_Options.Import_from_textbox_Abreviaciones(" Mr., Dr.;etc", out Lista));
            Assert.Equal(new[] { "Mr", "Dr", "etc" }, Lista.Cast<string>());
            Assert.True(Advanced_Options.Import_from_textbox_Abreviaciones("  ", out Lista));
            Assert.Empty(Lista);

            // Import_from_textbox_Exceptions is private and static, so reflection calls it, and
            // Invoke writes its out value into Argumentos[1]. A newline also separates entries,
            // and a space inside an entry is kept.
            object[] Argumentos = { "music\nbig applause, beep", null };
            Assert.True((bool)typeof(Advanced_Options).GetMethod("Import_from_textbox_Exceptions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, Argumentos));
            Assert.Equal(new[] { "music", "big applause", "beep" }, ((StringCollection)Argumentos[1]).Cast<string>());
        }
    }
}
