/*
 * Drives the story form through its dream and Magdalena pages and checks where each action leads.
 * Every test runs inside Story.Run, moves to a page by name with s.Go, then acts through Next,
 * Back, Type, Click and raw key presses. It asserts the resulting page name, the control state and
 * the messages collected in s.Said. s.Said is read by index in the order the messages were
 * recorded within one run, so the index in each assertion depends on the steps before it.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BajkaOkienkowa.Tests
{
    /// <summary>Oniria and Magdalena's other name, her proportions and the magic moment.</summary>
    public class DreamTests
    {
        /// <summary>
        /// Sends a character straight to the control's protected OnKeyPress through Story.Raise, so
        /// the form's key handler runs without real keyboard input; '\r' stands for Enter.
        /// </summary>
        static void Press(Control c, char key)
        {
            Story.Raise(c, "OnKeyPress", new KeyPressEventArgs(key));
        }

        [Fact]
        public void OniriaWantsANumberAndEnterScrollsOn()
        {
            Story.Run(s =>
            {
                s.Go("tabOniria");
                // Moving on before any number is typed produces a message, and the page stays on
                // tabOniria.
                s.Next();
                Assert.StartsWith("„Wpisujesz liczbę”", s.Said[0]);
                Assert.Equal("tabOniria", s.PageName);
                s.Type("textBoxOniria", "7");
                // Typing a number is what grows the hypertext box to 662 pixels; the calculator
                // test below sets the same height directly.
                Assert.Equal(662, s.Get<RichTextBox>("hypertextBoxOniria").Height);
                var panel = s.Get<Panel>("panelOniria");
                int scroll = panel.VerticalScroll.Value;
                Press(s.Get<TextBox>("textBoxOniria"), '\r');
                // Each Enter scrolls the panel down by 32 pixels from wherever it stood.
                Assert.Equal(scroll + 32, panel.VerticalScroll.Value);
                // Thirty more presses scroll past the end, and the assertion after the loop shows
                // the value stops at the scroll maximum rather than going beyond it.
                for (int i = 0; i < 30; i++)
                    Press(s.Get<TextBox>("textBoxOniria"), '\r');
                Assert.Equal(panel.VerticalScroll.Maximum, panel.VerticalScroll.Value);
                s.Next();
                Assert.Equal("tabMagdalena", s.PageName);
            });
        }

        [Fact]
        public void TheCalculatorLinkStartsTheCalculator()
        {
            Story.Run(s =>
            {
                string dir = Path.Combine(Path.GetTempPath(), "calc-test");
                string marker = Path.Combine(dir, "started");
                Directory.CreateDirectory(dir);
                // Deletes any marker left over from an earlier run, so only this run's launch can
                // make the final assertion pass.
                File.Delete(marker);
                File.WriteAllText(Path.Combine(dir, "calc.exe"), "#!/bin/sh\ntouch " + marker + "\n");
                System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(dir, "calc.exe")).WaitForExit();
                // Puts the script's folder first on PATH, using the ':' separator of Unix shells,
                // so it is found before any other calc.exe.
                System.Environment.SetEnvironmentVariable("PATH", dir + ":" + System.Environment.GetEnvironmentVariable("PATH"));
                s.Go("tabOniria");
                s.Get<RichTextBox>("hypertextBoxOniria").Height = 662;
                s.Click("hypertextBoxOniria", "kalkulatorze");
                // Starting the process does not finish within the click, so the test pumps
                // messages for a second before checking the marker.
                s.Pump(1000);
                Assert.True(File.Exists(marker));
            });
        }

        [Fact]
        public void MagdalenaLeadsToTheDreamAndTheDreamFlashes()
        {
            Story.Run(s =>
            {
                s.Go("tabMagdalena");
                s.Next();
                Assert.Equal("tabCudMarzenie", s.PageName);
                s.Click("hypertextBoxCudMarzenie", "marzenie");
                var box = s.Get<TextBox>("textBoxCudMarzenie");
                bool flashed = false;
                // The flash lasts only a short time, so the loop samples the colour every 20 ms
                // for about a second and records whether Gold ever appeared.
                for (int i = 0; i < 50; i++)
                {
                    s.Pump(20);
                    flashed |= box.BackColor == System.Drawing.Color.Gold;
                }
                Assert.True(flashed);
                // Once the flash ends, the box has returned to the normal window colour.
                Assert.Equal(System.Drawing.SystemColors.Window, box.BackColor);
                s.Click("hypertextBoxCudMarzenie", "jaka");
                Assert.Equal("tabProporcje", s.PageName);
                s.Go("tabMagdalena");
                s.Click("hypertextBoxMagdalena", "proporcje");
                Assert.Equal("tabProporcje", s.PageName);
            });
        }

        [Fact]
        public void AnotherNameMustNotBeHersAndEnterGoesOn()
        {
            Story.Run(s =>
            {
                s.Go("tabInneImie");
                // Next stays disabled until a name is entered.
                Assert.False(s.Get<Button>("buttonNext").Enabled);
                var name = s.Get<TextBox>("textBoxInneImie");
                Press(name, '\r');
                // Enter with an empty box records a refusal as the first message.
                Assert.StartsWith("Magdalena: Nie nazywaj mnie mną", s.Said[0]);
                name.Text = "a";
                Press(name, '\r');
                // A single "a" is refused with a different message.
                Assert.StartsWith("Magdalena: Nazwij mnie jakimś imieniem!", s.Said[1]);
                name.Text = "Ola";
                Assert.True(s.Get<Button>("buttonNext").Enabled);
                Press(name, '\r');
                // An accepted name reports its first letter; Enter and Next both give the same
                // text.
                Assert.Equal(": Not implemented yet!\nStarting letter = O", s.Said[2]);
                s.Next();
                Assert.Equal(": Not implemented yet!\nStarting letter = O", s.Said[3]);
                s.Back();
                // Back from this page goes to tabCudMarzenie.
                Assert.Equal("tabCudMarzenie", s.PageName);
            });
        }

        [Fact]
        public void ProportionsLinksAndTheLoopThroughTheCity()
        {
            Story.Run(s =>
            {
                s.Go("tabProporcje");
                s.Click("hypertextBoxProporcje", "spirala");
                // These two links only record a message and leave the page where it is.
                Assert.Equal(": Ah! Spirala!", s.Said[0]);
                s.Click("hypertextBoxProporcje", "ile");
                Assert.StartsWith("Konstrukcja: Na przykład", s.Said[1]);
                s.Click("hypertextBoxProporcje", "prologu");
                Assert.Equal("tabProlog", s.PageName);
                // Back from the prolog goes to tabFiatUrbs, which this run never visited, so Back
                // follows the order of the pages rather than the pages seen.
                s.Back();
                Assert.Equal("tabFiatUrbs", s.PageName);
                s.Back();
                Assert.Equal("tabMagicznaChwila", s.PageName);
                s.Next();
                Assert.Equal("tabFiatUrbs", s.PageName);
                s.Next();
                Assert.Equal("tabDeprywacjaSensoryczna", s.PageName);
                // The sensory-deprivation page hides the title label.
                Assert.False(s.Get<Label>("labelTitle").Visible);
            });
        }

        [Fact]
        public void TheMagicMomentsNightAndPatterns()
        {
            Story.Run(s =>
            {
                s.Go("tabMagicznaChwila");
                s.Click("hypertextBoxMagicznaChwila", "wzory");
                Assert.Equal(": Ah! Nieskończenie piękne wzory!", s.Said[0]);
                s.Click("hypertextBoxMagicznaChwila", "noc");
                Assert.Equal("tabDeprywacjaSensoryczna", s.PageName);
            });
        }
    }
}
