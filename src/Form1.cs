/*
 * Draws a grey-scale Mandelbrot escape-time image on an OpenGL canvas. The constructor sets up the
 * context and stores the canvas size once. On each paint, every pixel maps into the complex square
 * from -2 to 2, and PikselHesapla's step count becomes its grey level.
 */
using System.Windows.Forms;
using Tao.OpenGl;

namespace OpenGLFraktal
{
    public partial class Form1 : Form
    {
        private int height, width;

        public Form1()
        {
            InitializeComponent();
            OpenGlCanvas.InitializeContexts();
            height = OpenGlCanvas.Height;
            width = OpenGlCanvas.Width;
            // The projection matches the viewport, so vertex (i, j) lands on pixel i, j, counted
            // from the bottom-left.
            Gl.glViewport(0, 0, width - 1, height - 1);
            Gl.glOrtho(0, width - 1, 0, height - 1, -1, 1);
        }

        /// <summary>
        /// Iterates z = z*z + c from zero.
        /// Returns 1 to 255: the step where |z|² reaches 4, or 255 if it never escapes.
        /// </summary>
        private byte PikselHesapla(double creal, double cimag)
        {
            byte piksel = 0;
            double zimag = 0, zreal = 0;
            double zabs2;
            do
            {
                double t = zreal * zreal - zimag * zimag + creal;
                zimag = 2 * zreal * zimag + cimag;
                zreal = t;
                zabs2 = zreal * zreal + zimag * zimag;
                // Counting after the first step means even c = -2-2i, where |z|² is already 8,
                // returns 1.
                piksel++;
            } while ((zabs2 < 4) && (piksel < 255));
            return piksel;
        }

        private void MyPaint(object sender, PaintEventArgs e)
        {
            Gl.glClear(Gl.GL_COLOR_BUFFER_BIT); //Renk Tamponunu Temizle

            double reel, imajiner;

            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    // The horizontal index drives the imaginary part and the vertical index the
                    // real part.
                    imajiner = -2 + 4.0 * i / width;
                    reel = -2 + 4.0 * j / height;

                    byte renk = PikselHesapla(reel, imajiner);
                    // Points that never escape draw at 255, so they come out white.
                    Gl.glColor3ub(renk, renk, renk);
                    Gl.glBegin(Gl.GL_POINTS);
                    Gl.glVertex3f(i, j, 0);
                    Gl.glEnd();

                }
            }
            labelMsg.Text = "Tamam";

            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(0, 0, 0);
            Gl.glVertex3f(width, height, 0);
            Gl.glEnd();
        }
    }
}
