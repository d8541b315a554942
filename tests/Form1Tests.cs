/*
 * Checks Form1 through reflection. One test shows the form and reads a pixel column back from the
 * back buffer; the other calls the private PikselHesapla with fixed points.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tao.OpenGl;
using Xunit;

namespace OpenGLFraktal.Tests
{
    public class Form1Tests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static object Field(Form1 form, string name)
        {
            // A missing field makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return typeof(Form1).GetField(name, Private).GetValue(form);
        }

        [Fact]
        public void ShowingTheFormDrawsTheSetAndSaysTamam()
        {
            using (var form = new Form1())
            {
                form.Show();
                // Pumps queued messages so the paint runs before the label and pixels are read.
                Application.DoEvents();

                Assert.Equal("Tamam", ((Label)Field(form, "labelMsg")).Text);
                int width = (int)Field(form, "width"), height = (int)Field(form, "height");
                var column = new byte[4 * height];
                Gl.glReadBuffer(Gl.GL_BACK);
                // The column is one pixel wide at x = width/2, with rows bottom-up and four RGBA
                // bytes each; with height 400, row 100's red byte is at index 400.
                Gl.glReadPixels(width / 2, 0, 1, height, Gl.GL_RGBA, Gl.GL_UNSIGNED_BYTE, column);
                var red = Enumerable.Range(0, height).Select(y => column[4 * y]).ToArray();
                Assert.Equal(255, red[height / 4]);
                Assert.NotEqual(0, red[3 * height / 4]);
                Assert.Contains(red, value => value > 100);
            }
        }

        [Theory]
        [InlineData(0, 0, 255)]
        [InlineData(2, 2, 1)]
        [InlineData(0.5, 0, 5)]
        [InlineData(0, 0.5, 255)]
        public void PikselHesaplaCountsTheStepsToEscape(double creal, double cimag, int steps)
        {
            using (var form = new Form1())
            {
                var method = typeof(Form1).GetMethod("PikselHesapla", Private);
                // The cast boxes the expected value as a byte, so the test also fails if
                // PikselHesapla returns any other type.
                Assert.Equal((byte)steps, method.Invoke(form, new object[] { creal, cimag }));
            }
        }
    }
}
