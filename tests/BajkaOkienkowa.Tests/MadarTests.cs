/*
 * Tests the flock on the Madár page directly through PVector, Flock and Boid, then through the
 * story from tabPrzerwa. The vector tests run without a form; the flock tests draw into an
 * in-memory bitmap with Graphics and read pixels back. The last test waits in real time for the
 * birds to land before the button appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>The Madár page: the vector arithmetic of the flock, and its birds landing.</summary>
    public class MadarTests
    {
        [Fact]
        public void DistanceToARectangleIsToItsNearestPoint()
        {
            // The rectangle spans x 10..20 and y 0..10. Each case gives a point, its expected
            // distance and the nearest point on the rectangle, and dist returns the distance
            // together with that point.
            var r = new Rectangle(10, 0, 10, 10);
            var cases = new[]
            {
                Tuple.Create(new PVector(0, 5), 10f, 10f, 5f),
                Tuple.Create(new PVector(25, 5), 5f, 20f, 5f),
                Tuple.Create(new PVector(15, -3), 3f, 15f, 0f),
                Tuple.Create(new PVector(15, 14), 4f, 15f, 10f),
                Tuple.Create(new PVector(23, 14), 5f, 20f, 10f),
                Tuple.Create(new PVector(12, 4), 0f, 12f, 4f),
            };
            foreach (var c in cases)
            {
                var d = PVector.dist(c.Item1, r);
                Assert.Equal(c.Item2, d.Item1, 3);
                Assert.Equal(c.Item3, d.Item2.x);
                Assert.Equal(c.Item4, d.Item2.y);
            }
        }

        [Fact]
        public void VectorsStepLimitAndHead()
        {
            var v = new PVector(3, 4);
            Assert.Equal(5f, v.mag(), 4);
            // limit(1) scales (3, 4) down to (0.6, 0.8); limit(2) then leaves it alone because its
            // length is already below 2.
            v.limit(1);
            Assert.Equal(1f, v.mag(), 4);
            Assert.Equal(0.6f, v.x, 4);
            v.limit(2);
            Assert.Equal(1f, v.mag(), 4);
            var zero = new PVector(0, 0);
            // Normalising a zero vector leaves it at zero instead of dividing by zero.
            zero.normalize();
            Assert.Equal(0f, zero.x);
            Assert.Equal((float)(Math.PI / 2), new PVector(0, 2).heading2D(), 4);
            // sub gives (5 − 2, 5 − 1) = (3, 4), which is 5 away from the origin.
            var a = PVector.sub(new PVector(5, 5), new PVector(2, 1));
            Assert.Equal(5f, a.dist(new PVector(0, 0)), 4);
        }

        [Fact]
        public void ABirdNearItsLandingPlaceLeavesTheFlock()
        {
            var flock = new Flock(new PVector(200, 100), new PVector(170, 217));
            var near = new Boid(165, 214, Tuple.Create(130, 140, 207));
            var far = new Boid(40, 40, Tuple.Create(140, 150, 207));
            flock.addBoid(near);
            flock.addBoid(far);
            using (var bmp = new Bitmap(339, 260))
            using (var g = Graphics.FromImage(bmp))
            {
                // One run is enough for the boid near the landing point to leave flock.boids,
                // while the far one stays.
                flock.run(g, 339, 260);
                Assert.DoesNotContain(near, flock.boids);
                Assert.Contains(far, flock.boids);
                flock.run(g, 339, 260);
                // The pixel check is made after the second run.
                Assert.Equal(SystemColors.ButtonShadow.ToArgb(), bmp.GetPixel(135, 208).ToArgb());
            }
        }

        [Fact]
        public void ABirdIsDrawnPointingWhereItFlies()
        {
            var flock = new Flock(new PVector(300, 100), new PVector(300, 100));
            flock.addBoid(new Boid(100, 100, null));
            using (var bmp = new Bitmap(339, 260))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                flock.run(g, 339, 260);
                // The bounds start inverted, so the first black pixel sets all four. If none is
                // drawn, the height stays negative and the assertion fails, reporting the bounds.
                int left = 339, right = 0, top = 260, bottom = 0;
                for (int x = 0; x < 339; x++)
                    for (int y = 0; y < 260; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb())
                        {
                            left = Math.Min(left, x); right = Math.Max(right, x);
                            top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                        }
                // Flying right, the tip points right: the triangle is taller than it is wide.
                Assert.True(bottom - top > right - left, left + "," + top + " - " + right + "," + bottom);
            }
        }

        [Fact]
        public void TheSongTurnsIntoBirdsThatLandOnTheButton()
        {
            Story.Run(s =>
            {
                s.Go("tabPrzerwa");
                s.Click("hypertextBoxPrzerwa", "ptakach");
                Assert.Equal("tabMadar", s.PageName);
                var button = s.Get<Button>("buttonMadar");
                Assert.False(button.Visible);
                // Each link hides itself when clicked; the queued No answers the dialog that Back
                // raises, so the page stays on tabMadar.
                foreach (var name in new[] { "linkLabelPiesn", "linkLabelSlowa" })
                {
                    var link = s.Get<LinkLabel>(name);
                    Story.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
                    Assert.False(link.Visible);
                    s.Answer(DialogResult.No);
                    s.Back();
                    Assert.Equal("tabMadar", s.PageName);
                }
                // The second recorded message says the birds have not yet arrived.
                Assert.StartsWith("Ptaki jeszcze nie doleciały!", s.Said[1]);
                Assert.False(s.Get<LinkLabel>("linkLabelPrzypis").Visible);
                // Waits up to 600 × 50 ms, which is 30 seconds, for the birds to land and the
                // button to show.
                for (int i = 0; i < 600 && !button.Visible; i++)
                    s.Pump(50);
                Assert.True(button.Visible);
                // By then the madarra1 control is hidden.
                Assert.False(s.Get<Madarra>("madarra1").Visible);
                s.Press("buttonMadar");
                Assert.Equal("tabSynaesthesia", s.PageName);
            });
        }
    }
}
