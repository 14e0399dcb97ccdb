// Stand-in for the third-party LoadingCircle control (no registry serves it): the busy spinner that the main
// window shows while it processes. It draws NumberSpoke spokes between InnerCircleRadius and OuterCircleRadius,
// SpokeThickness wide, and turns them one step every RotationSpeed milliseconds while Active.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LimpiaTranscript
{
    public class LoadingCircle : Control
    {
        private readonly Timer Temporizador = new Timer();
        private bool Activo;
        private int Radio_Interior = 8;
        private int Radio_Exterior = 10;
        private int Num_Radios = 12;
        private int Grosor_Radio = 2;
        private int Radio_Actual;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Color = Color.DarkGray;
            Temporizador.Interval = 100;
            Temporizador.Tick += Temporizador_Tick;
        }

        public Color Color { get; set; }

        public int InnerCircleRadius
        {
            get { return Radio_Interior; }
            set { Radio_Interior = value; Invalidate(); }
        }

        public int OuterCircleRadius
        {
            get { return Radio_Exterior; }
            set { Radio_Exterior = value; Invalidate(); }
        }

        public int NumberSpoke
        {
            get { return Num_Radios; }
            set { Num_Radios = value; Radio_Actual = 0; Invalidate(); }
        }

        public int SpokeThickness
        {
            get { return Grosor_Radio; }
            set { Grosor_Radio = value; Invalidate(); }
        }

        public int RotationSpeed
        {
            get { return Temporizador.Interval; }
            set { if (value > 0) { Temporizador.Interval = value; } }
        }

        public bool Active
        {
            get { return Activo; }
            set { Activo = value; Temporizador.Enabled = value; Invalidate(); }
        }

        private void Temporizador_Tick(object sender, EventArgs e)
        {
            if (Num_Radios > 0)
            {
                Radio_Actual = (Radio_Actual + 1) % Num_Radios;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Activo || Num_Radios <= 0 || Grosor_Radio <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF Centro = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < Num_Radios; i++)
            {
                // The spoke at Radio_Actual is the darkest; the ones behind it fade out.
                int Distancia = (Radio_Actual - i + Num_Radios) % Num_Radios;
                int Alfa = 255 - (Distancia * 200 / Num_Radios);
                double Angulo = 2 * Math.PI * i / Num_Radios;
                PointF Inicio = new PointF(Centro.X + (float)(Radio_Interior * Math.Cos(Angulo)), Centro.Y + (float)(Radio_Interior * Math.Sin(Angulo)));
                PointF Fin = new PointF(Centro.X + (float)(Radio_Exterior * Math.Cos(Angulo)), Centro.Y + (float)(Radio_Exterior * Math.Sin(Angulo)));
                using (Pen Lapiz = new Pen(Color.FromArgb(Alfa, Color), Grosor_Radio))
                {
                    Lapiz.StartCap = LineCap.Round;
                    Lapiz.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(Lapiz, Inicio, Fin);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Temporizador.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
