/*
 * Handles the events of the story's later wizard pages in a partial Form1. Most link handlers read
 * LinkClickedEventArgs.LinkText and then switch wizard.SelectedTab, open a modal window or rewrite
 * a hypertext box's Text so that new passages and links appear. The reader's name, typed into
 * textBoxNomenLectori, is classed by czyKobieta and passed to the estNomenLectoriFemine setter,
 * which rewrites gendered verb endings across every HypertextBox field. kaskadaMilczenie later
 * writes that name and its vocative from wolacz into the journey text. Timers drive small effects:
 * pupils that follow the mouse, a progress bar that fills and drains, a blinking text box and a
 * window title rebuilt from random words. The handbag page ranks the section titles of the torebka
 * XML against a typed query and shows the chosen section's text, picture and movie, while control
 * Tag properties double as scratch state such as a cached timer and its countdown.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using HypertextBox;
using Timer = System.Windows.Forms.Timer;

namespace BajkaOkienkowa
{
    public partial class Form1 : Form
    {
        void hypertextBoxNamietnosc_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            var url = "http://stories.example/spadajace-gwiazdy/pokochaj-mnie.html";
            var surl = "https://www.facebook.com/dialog/feed?app_id=YOUR_FACEBOOK_APP_ID&caption=Naprawdę+nikt+%3a%28&display=popup&redirect_uri=*&link=*";
            // Both '*' placeholders, the redirect and the link parameter, receive the same story
            // address, inserted as is with no URL encoding. Process.Start hands the finished
            // address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start(surl.Replace("*", url));
        }

        void linkLabelMadar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each madar link label carries its animation step in Tag, which must hold an integer
            // string or int.Parse throws. Step 1 also hides the footnote link, and the label hides
            // itself afterwards, so each step can be started once.
            int index = int.Parse(((Label)sender).Tag.ToString());
            if(index==1)
                linkLabelPrzypis.Hide();
            madarra1.Animate(index);
            ((Label)sender).Hide();
        }

        void buttonTabu_Click(object sender, EventArgs e)
        {
            // The using block disposes the Tabu window once the modal ShowDialog returns.
            using (Tabu t = new Tabu())
                t.ShowDialog(this);
        }

        void buttonBeginning_Click(object sender, EventArgs e)
        {
            wizard.SelectedTab = tabProlog;
        }

        void madarra1_AnimationComplete(object sender, EventArgs e)
        {
            // Fires when madarra1 finishes; the finished animation is hidden and replaced by the
            // button that leads on to the synaesthesia tab.
            buttonMadar.Show();
            madarra1.Hide();
        }

        void buttonMadar_Click(object sender, EventArgs e)
        {
            tabMadar.Tag = "";
            wizard.SelectedTab = tabSynaesthesia;
        }

        void boxLicentiaPoeticaFactumEst_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Only the "mysl" link reacts. It shows the overlay panel together with its close
            // button, and closeLicentiaPoeticaFiat_Click hides both again.
            if(e.LinkText == "mysl")
            {
                closeLicentiaPoeticaFiat.Show();
                panelLicentiaPoeticaFiat.Show();
            }
        }

        void closeLicentiaPoeticaFiat_Click(object sender, EventArgs e)
        {
            closeLicentiaPoeticaFiat.Hide();
            panelLicentiaPoeticaFiat.Hide();
        }

        /// <summary>
        /// Guesses from the lowercased last letter of a first name whether it is feminine. A final
        /// 'a' means feminine apart from a list of masculine names, a final 'e' apart from "jozue"
        /// and "noe", and a final 'ć', 'ń' or 'ź' always; any other ending counts only for a short
        /// list of names. So "anna" gives true, "kuba" false, "jan" false and "carmen" true.
        /// </summary>
        bool czyKobieta(string s)
        {
            // The empty string is answered up front because s[s.Length - 1] would have no
            // character to read.
            if (s == "") return false;
            s = s.ToLower();
            switch (s[s.Length - 1])
            {
                case 'a':
                    return !(s == "agrykola" || s == "agryppa" || s == "akwila" || s == "andrea"
                             || s == "barnaba" || s == "beda" || s == "bodzęta"
                             || s == "bogwidza" || s == "dyzma"
                             || s == "jarema" || s == "juda" || s == "kosma"
                             || s == "kuba" || s == "lasota" || s == "niceta"
                             || s == "niegodoma" || s == "niepełka" || s == "strachota" || s == "zawisza"
                             || s == "żegota");
                case 'e':
                    return !(s == "jozue" || s == "noe");
                case 'ć':
                case 'ń':
                case 'ź':
                    return true;
                default:
                    return s == "abigail" || s == "carmen" || s == "dolores" || s == "miriam"
                           || s == "noemi" || s == "mercedes" || s == "filotes" || s == "philotes";
            }
        }

        /// <summary>
        /// Returns the trimmed, lowercased vocative of a first name and leaves capitalisation to
        /// WielkaLitera. The last letter picks the ending: some cases append straight away, while
        /// others set x, which replaces that last letter at the bottom of the method.
        /// </summary>
        string wolacz(string s)
        {
            s = s.Trim().ToLower();

            // Names shorter than two letters come back unchanged, which also guards the read of
            // s[s.Length - 2]; the foreign names listed by czyKobieta are returned as they are
            // too.
            if (s.Length < 2 || s == "jozue" || s == "noe"
                || s == "abigail" || s == "carmen" || s == "dolores" || s == "miriam"
                           || s == "noemi" || s == "mercedes" || s == "filotes" || s == "philotes"
                )
                return s;

            var x = "";
            char second_last = s[s.Length - 2];
            switch (s[s.Length - 1])
            {
                // A final 'a' becomes 'u' after 'i' or 'l' and 'o' otherwise: "zosia" gives
                // "zosiu", "ola" gives "olu" and "anna" gives "anno".
                case 'a':
                    if (second_last == 'i' || second_last == 'l')
                        x = "u";
                    else
                        x = "o";
                    break;
                // Names ending in these vowels are returned unchanged.
                case 'y':
                case 'u':
                case 'e':
                case 'ę':
                case 'ą':
                case 'i':
                    return s;
                // A final 'o' turns into 'u' only after 'i' or 'l', so "józio" becomes "józiu";
                // any other 'o' name is kept.
                case 'o':
                    if (second_last == 'i' || second_last == 'l')
                        x = "u";
                    else
                        return s;
                    break;
                // Soft consonants swap the final letter for a softened syllable: "staś" loses its
                // 'ś' and gains "siu", giving "stasiu".
                case 'ś':
                    x = "siu";
                    break;
                case 'ź':
                    x = "ziu";
                    break;
                case 'ć':
                    x = "ci";
                    break;
                case 'ń':
                    x = "ni";
                    break;
                // A final 'j' just takes 'u', so "maciej" becomes "macieju".
                case 'j':
                    return s + "u";
                default:
                    {
                        // Names ending in "sz", "cz" or "dż", or whose second-last letter is c, g,
                        // h, j, k, l or q, take 'u', so "tomasz" gives "tomaszu". Only names that
                        // pass this test reach the switch on the final consonant.
                        var end2 = s.Substring(s.Length - 2);
                        if (end2 == "sz" || end2 == "cz" || end2 == "dż" || second_last == 'c' || second_last == 'g' || second_last == 'h' || second_last == 'j' || second_last == 'k' || second_last == 'l' || second_last == 'q')
                            return s + 'u';
                        switch (s[s.Length - 1])
                        {
                            case 'j':
                                return s + 'u';
                            case 'k':
                                return s + 'u';
                            case 'q':
                                return s + 'u';
                            case 'p':
                                return s + "ie";
                            case 'b':
                                return s + "ie";
                            // 'd' appends "zie", so "dawid" gives "dawidzie", while 't' below is
                            // swapped for "cie" through x, so "robert" gives "robercie".
                            case 'd':
                                return s + "zie";
                            case 't':
                                x = "cie";
                                break;
                            case 'n':
                                return s + "ie";
                            case 'm':
                                return s + "ie";
                            case 'v':
                                return s + "ie";
                            case 'f':
                                return s + "ie";
                            case 'l':
                                return s + 'u';
                            case 'c':
                                return s + 'u';
                            case 'w':
                                return s + "ie";
                            case 'ł':
                                x = "le";
                                break;
                            case 'x':
                                x = "ksie";
                                break;
                            case 's':
                                return s + "ie";
                            // 'r' takes "ze", so "piotr" becomes "piotrze". Unlisted consonants
                            // get "ie", as 'm' does when "adam" becomes "adamie".
                            case 'r':
                                return s + "ze";
                            default:
                                return s + "ie";
                        }
                        break;
                    }
            }
            // Only the cases that set x and break arrive here; the last letter is dropped and x is
            // appended in its place.
            return s.Substring(0, s.Length - 1) + x;
        }

        string WielkaLitera(string s)
        {
            // Capitalises the first character and lowercases the rest, so "ANNA" and "anna" both
            // give "Anna".
            return s.Substring(0, 1).ToUpper() + s.Substring(1).ToLower();
        }

        /// <summary>
        /// Setting the property rewrites the story text for the reader's gender. Every non-public
        /// instance field of the form that holds a HypertextBox is found by reflection and has the
        /// other gender's ending replaced, so a new box field is covered without being registered
        /// anywhere.
        /// </summary>
        public bool estNomenLectoriFemine
        {
            get { return _estNomenLectoriFemine; }
            set
            {
                _estNomenLectoriFemine = value;
                // łeś is assigned before the loop because the loop writes it as the replacement
                // ending.
                łeś = value ? "łaś" : "łeś";
                labelPrologMutatorVerse.Text =
                    "Spojrzała na " +
                    (value ? "przemoczoną kobietę siedzącą w głębi. " : "przemoczonego mężczyznę siedzącego w głębi.");

                // search is the other gender's ending: with value true, "łeś" is sought and
                // replaced by "łaś", and with false the reverse.
                var search = value ? "łeś" : "łaś";
                var fields = this.GetType().GetFields(
                    BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (var field in fields)
                {
                    var box = field.GetValue(this) as HypertextBox.HypertextBox;
                    if (box != null)
                        box.Text = box.Text.Replace(search, łeś);
                }

                {
                    // "właśnie" contains "łaś", so a switch to the masculine form turns it into
                    // "włeśnie". This line puts the word back in boxLicentiaPoeticaFactumEst
                    // before the address "bracie" or "siostro" is swapped there.
                    string x = boxLicentiaPoeticaFactumEst.Text;
                    x = x.Replace("włeśnie", "właśnie");
                    boxLicentiaPoeticaFactumEst.Text = estNomenLectoriFemine ? x.Replace("bracie", "siostro") : x.Replace("siostro", "bracie");

                    x = hypertextBoxRozmarzenie.Text;
                    // The masculine search string carries a trailing space so it can't match
                    // inside "słyszała", and the reverse swap writes that space back.
                    hypertextBoxRozmarzenie.Text = estNomenLectoriFemine ? x.Replace("słyszał ", "słyszała") : x.Replace("słyszała", "słyszał ");
                }
            }

        }

        void textBoxNomenLectori_TextChanged(object sender, EventArgs e)
        {
            // Carriage returns are stripped and newlines become spaces before the name is judged.
            var t = textBoxNomenLectori.Text.Trim().Replace("\r", "").Replace('\n', ' ');
            if (t == "")
            {
                // With no name, hypertextBoxVia returns to its short height of 100.
                if (hypertextBoxVia.Height != 100)
                    hypertextBoxVia.Height = 100;
                return;
            }
            estNomenLectoriFemine = czyKobieta(t);
            // The box grows to 125 only from 100, so other heights, such as the 211 set by
            // kaskadaMilczenie, are left alone.
            if (hypertextBoxVia.Height == 100)
                hypertextBoxVia.Height = 125;
        }

        /// <summary>
        /// Handles links in the journey text. "spojrzenie" jumps to its tab and "ultramaryna" opens
        /// a lightbox; any other link plays a scripted conversation in message boxes and then
        /// writes the reader's name into the text.
        /// </summary>
        void kaskadaMilczenie(object sender, LinkClickedEventArgs e)
        {
            if (e.LinkText == "spojrzenie") { wizard.SelectedTab = tabSpojrzenie; return; }
            if (e.LinkText == "ultramaryna") { lightboxUltramaryna.ShowDialog(); return; }

            // Stays true unless the reader actually confirms the file dialog. It picks the wording of
            // the replies that follow.
            bool sheOpensTheWindow = true;
            // Yes leads to a file dialog titled "Otwórz okno", and only confirming it counts as
            // the reader opening the window. Cancelling it, or any answer on the No branch, leaves
            // her opening it.
            if (MessageBox.Show("— Ale gorąc! Mógłbyś otworzyć okno?",
                                "Przerwała milczenie pytaniem",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var dlg = new OpenFileDialog { Title = "Otwórz okno" };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    MessageBox.Show("Dziękuję!", "Uśmiechnęła się", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    sheOpensTheWindow = false;
                }
                else
                    MessageBox.Show("To ja otworzę, ok?", "Spytała", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show("Boisz się wiatru?", "Spytała",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MessageBox.Show("Tylko uchylę.", "Rzekła", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                MessageBox.Show("To ja otworzę, ok?", "Spytała", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Only when she opened the window does the reader complain, and the next prompt then
            // starts with a dash and carries a different caption.
            if (sheOpensTheWindow)
                MessageBox.Show("— I po co otwierałaś?\nOd razu się zimno w przedziale zrobiło…", "Odparłeś", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            if (MessageBox.Show((sheOpensTheWindow ? "— " : "") + "Ale jeśli chcesz mogę zamknąć.\nMam zamknąć?",
                            sheOpensTheWindow ? "Odpowiedziała" : "Ale po chwili dodała", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                MessageBox.Show("— No i zamknięte.", "Okno trzasnęło", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            if (MessageBox.Show("— Lubisz podziwiać widoki za oknem pociągu?\nRozmarzyła się patrząc przez szybę.\n— Ja uwielbiam.",
                                "Zadała Ci inne pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
                MessageBox.Show("Ah, szkoda…", "Zasmuciła się", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            MessageBox.Show("— Najcudowniejsze są nad ranem,\ngdy słońce wschodzi i jedziesz pociągiem\nprzez zasnutą mgłami Dolinę Noteci…",
                "Rozpromieniła się", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            MessageBox.Show("— …a słoneczne promienie iskrzą się\nw migotliwych wodach rzeki\ni zamglone łąki napełniają blaskiem.",
                "Dokończyłeś jej słowa", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            // The name panel is hidden and the line holding the kaskada link that started this
            // exchange is cut from the text. "<ty>" becomes the capitalised name with a full stop
            // and "<tej>" its capitalised vocative, so "anna" gives "Anna." and "Anno".
            panelNomenLectori.Hide();
            var imie = textBoxNomenLectori.Text.Trim();
            hypertextBoxVia.Text = hypertextBoxVia.Text.Replace(
                "\r\nPodróż zaczęła się w <a href=kaskada>milczeniu</a>.             <font color=\"#33bb99\">■<font color=\"#55aaaa\">■<font color=\"#3399bb\">■</font>\r\n", "").Replace("<ty>", WielkaLitera(imie) + ".").Replace("<tej>", WielkaLitera(wolacz(imie)));
            // The box is enlarged to 211 to fit the new text.
            hypertextBoxVia.Height = 211;
        }

        void boxMagdalenaWychodzi_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Unknown link names throw ArgumentException, so every href in this box needs a case
            // here.
            switch (e.LinkText)
            {
                case "co":
                    wizard.SelectedTab = tabCoRobilaMagdalena;
                    break;
                case "domysly":
                    wizard.SelectedTab = tabDomysly;
                    break;
                case "sss":
                    NotImplemented();
                    break;
                case "pamietnik":
                    // "pamietnik" strips only the opening anchor tag, so the link becomes plain
                    // text, and the box grows to 265 to show what follows.
                    boxMagdalenaWychodzi.Text = boxMagdalenaWychodzi.Text.Replace("<a href=pamietnik>", "");
                    boxMagdalenaWychodzi.Height = 265;
                    break;
                case "umysl":
                    wizard.SelectedTab = tabTak;
                    break;
                case "torebka":
                    wizard.SelectedTab = tabTorebka;
                    break;
                default:
                    throw new ArgumentException(e.LinkText);
            }
        }

        /// <summary>
        /// Maps the mouse's horizontal offset from an eye's centre to a factor between 0 and 1. The
        /// distance is capped at 100, signed, divided by 200 and shifted by 0.5. A mouse 50 px
        /// right of centre gives 0.75, one 150 px left gives 0, and one at the centre gives 0.5.
        /// </summary>
        float korektaWsp(int mx, int ox)
        {
            int diff = Math.Abs(mx - ox);
            if (diff > 100) diff = 100;
            if (mx < ox) diff = -diff;
            return diff / 200F + 0.5F;
        }

        void timerOczy_Tick(object sender, EventArgs e)
        {
            // Only the X coordinate in tabOczy's client space is used, so the pupils move sideways
            // only.
            int mx = tabOczy.PointToClient(Control.MousePosition).X;
            foreach (var oko in new[] { panelOkoLewe, panelOkoPrawe })
            {
                // Each eye panel's first child control is taken as its pupil.
                var zrenica = oko.Controls[0];
                // The pupil's Left is the free width times the factor. An eye 60 px wide with a 20
                // px pupil has 40 px of play, and a factor of 0.75 puts the pupil at 30.
                zrenica.Left = (int)((oko.ClientSize.Width - zrenica.Width) * korektaWsp(mx, oko.Left + oko.Width / 2));
            }
        }

        /// <summary>
        /// Moves the bar one Step per tick. At Maximum the timer stops and Step becomes -1, so the
        /// next run drains the bar; at 0 it stops and Step becomes 1. The button text always names
        /// the next action.
        /// </summary>
        void timerKochanie_Tick(object sender, EventArgs e)
        {
            progressBarKochanie.PerformStep();
            if (progressBarKochanie.Value >= progressBarKochanie.Maximum)
            {
                timerKochanie.Enabled = false;
                progressBarKochanie.Step = -1;
                buttonKochanie.Text = "Odkochaj się";
            }
            if (progressBarKochanie.Value <= 0)
            {
                timerKochanie.Enabled = false;
                progressBarKochanie.Step = 1;
                buttonKochanie.Text = "Zakochaj się";
            }
        }

        void buttonKochanie_Click(object sender, EventArgs e)
        {
            // A click while running cancels: the timer stops and Step is negated, so the next
            // start runs back the way it came. Filling with Step 1, a cancel sets Step to -1 and
            // the label to "Odkochaj się", and the next click drains the bar.
            if (timerKochanie.Enabled)
            {
                timerKochanie.Enabled = false;
                progressBarKochanie.Step = -progressBarKochanie.Step;
                buttonKochanie.Text = progressBarKochanie.Step > 0 ? "Zakochaj się" : "Odkochaj się";
            }
            else
            {
                // A click while stopped starts the timer in the current direction and offers
                // "Anuluj".
                timerKochanie.Enabled = true;
                buttonKochanie.Text = "Anuluj";
            }
        }

        void hypertextBoxSynaesthesia_MouseEnter(object sender, EventArgs e)
        {
            // The label shows only while the mouse is over the box, and the MouseLeave handler
            // below hides it again.
            labelSynestezjaNieMaLinkow.Show();
        }

        void hypertextBoxSynaesthesia_MouseLeave(object sender, EventArgs e)
        {
            labelSynestezjaNieMaLinkow.Hide();
        }

        void NotImplemented(object sender = null, EventArgs e = null)
        {
            MessageBox.Show("Not yet implemented!", "Exception!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        void labelTempus_DoubleClick(object sender, EventArgs e)
        {
            // A double click sets timerTempus.Tag to 1 as a marker for that timer.
            timerTempus.Tag = 1;
        }

        void boxPodroz_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Any link except "sciezka" unfolds the anchored "żurawie" into plain text followed by
            // a new paragraph, which offers a "sciezka" link of its own. Once the anchor is gone,
            // later clicks find nothing to replace.
            if (e.LinkText == "sciezka")
                wizard.SelectedTab = tabSciezka;
            else boxPodroz.Text = boxPodroz.Text.Replace("<a href=there>żurawie</a>.", "żurawie.<semi-br><p><font background=honeydew color=darkolivegreen>Wpatrujesz się w zamglone łąki, morze tataraku i bagiennych traw.\nGdzieś na brzegu wiatr powalił stare drzewo. Dalej krowy piją wodę,\ngdzieś przez pola biegnie <a href=sciezka>ścieżka</a> <font background=honeydew color=darkolivegreen>(choć to może tylko cień).</font><semi-br>");
        }

        /// <summary>
        /// Ranks every section title of torebka against the lowercased query on each key release. A
        /// score is the LevenshteinDistance from the query plus a bonus: -0xffff (-65535) when the
        /// leading characters agree, -0x8000 (-32768) when the query occurs elsewhere in the title,
        /// else 0. With the usual edit distance, "bil" scores "Bilet na pociąg" at 12 - 65535 and
        /// "Zużyty bilet tramwajowy" at 20 - 32768, so the prefix match ranks first.
        /// </summary>
        void textBoxTorebka_KeyUp(object sender, KeyEventArgs e)
        {
            var query = textBoxTorebka.Text.ToLower();
            var distance_requested_title = new ArrayList();
            foreach (XmlElement x in torebka.GetElementsByTagName("section"))
            {
                var caption = x.GetAttribute("title");
                var title = caption.ToLower();

                // r is the shorter length, so an empty query makes every title a prefix match, and
                // the order then rests on the distance alone.
                int r = Math.Min(query.Length, title.Length);
                int bonus = title.Substring(0, r) == query.Substring(0, r) ? -0xffff
                    : title.IndexOf(query) >= 0 ? -0x8000 : 0;
                distance_requested_title.Add(new Tuple<int, string>(
                    LevenshteinDistance.Compute(title, query) + bonus, caption));
            }
            // An exchange sort: after each pass over j, slot i holds the largest entry of 0..i.
            // The list ends ascending by score, and equal scores are ordered by caption through
            // string.CompareTo.
            for (int i = distance_requested_title.Count - 1; i > 0; i--)
                for (int j = 0; j < i; j++)
                {
                    var x = (Tuple<int, string>)distance_requested_title[i];
                    var y = (Tuple<int, string>)distance_requested_title[j];
                    if (x.Item1 > y.Item1
                        || x.Item1 == y.Item1 && x.Item2.CompareTo(y.Item2) >= 0) continue;
                    distance_requested_title[i] = y;
                    distance_requested_title[j] = x;
                }

            // The list box is rebuilt from scratch, which drops any current selection.
            listBoxTorebka.Items.Clear();
            foreach (var item in distance_requested_title)
                listBoxTorebka.Items.Add(((Tuple<int, string>)item).Item2);
        }

        /// <summary>
        /// Shows the section whose title equals the selected item: its title, its inner text, an
        /// optional picture and an optional movie.
        /// </summary>
        void listBoxTorebka_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelTorebkaArrow.Hide();
            // The arrow hint is hidden first either way, then nothing more happens when no item is
            // selected.
            if (listBoxTorebka.SelectedItem == null) return;

            var title = listBoxTorebka.SelectedItem.ToString();
            foreach (XmlElement x in torebka.GetElementsByTagName("section"))
            {
                if (x.GetAttribute("title") == title)
                {
                    labelTitle.Text = title;
                    hypertextBoxTorebka.Text = x.InnerText;

                    // Default picture bounds are set before the switch because some cases move or
                    // resize the picture, and a later selection must not inherit those bounds.
                    pictureBoxTorebka.Location = new Point(283, 83);
                    pictureBoxTorebka.Size = new Size(340, 260);
                    switch(title){
                    
                    case "Bilet na pociąg":
                        pictureBoxTorebka.Image = BajkaOkienkowa.Properties.Resources.zg;
                        pictureBoxTorebka.Visible = true;
                        break;
                    case "Pogięty tranzystor":
                        pictureBoxTorebka.Image = BajkaOkienkowa.Properties.Resources.tranzystor;
                        pictureBoxTorebka.Visible = true;
                        break;
                    case "Krem do rąk":
                        pictureBoxTorebka.Image = BajkaOkienkowa.Properties.Resources.kremik;
                        pictureBoxTorebka.Visible = true;
                        break;
                    case "Zużyty bilet tramwajowy":
                         // The tram ticket picks one of two images by the parity of its position
                         // in the ranked list, so its picture can change as the query reorders the
                         // items.
                         Bitmap[] n = new Bitmap[] { BajkaOkienkowa.Properties.Resources.krk, BajkaOkienkowa.Properties.Resources.wroc};
                         pictureBoxTorebka.Image = n[listBoxTorebka.SelectedIndex % 2];

                         pictureBoxTorebka.Visible = true;
                         pictureBoxTorebka.Location = new Point(283, 113);
                         pictureBoxTorebka.Size = new Size(340,230);
                         break;
                    case "Kolorowe ptasie piórko":
                         pictureBoxTorebka.Image = placeholder_img;
                         pictureBoxTorebka.Visible = true;
                         pictureBoxTorebka.Location = new Point(283, 124);
                         pictureBoxTorebka.Size = new Size(340,180);
                         break;
                    default:
                        pictureBoxTorebka.Visible = false;
                        break;
                    }


                    // A non-blank src is resolved to a full path against the current directory and
                    // turned into an absolute Uri. With no src, or if that fails, the movie
                    // control is hidden and its URI set to null.
                    var src = x.GetAttribute("src");
                    Uri pSrc = null;
                    if (!string.IsNullOrWhiteSpace(src) && !Uri.TryCreate(Path.GetFullPath(src), UriKind.Absolute, out pSrc))
                        pSrc = null;

                    movieSet1.Visible = pSrc != null;
                    movieSet1.URI = pSrc;
                    // Stops at the first section with that title.
                    break;
                }
            }
        }

        void nightSky1_ButtonClicked(object sender, EventArgs e)
        {
            // The night sky's button leads to the eyes page.
            wizard.SelectedTab = tabOczy;
        }

        void hypertextBoxTorebka_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Links other than "ksiazka" just show their own name.
            switch (e.LinkText)
            {
                case "ksiazka":
                    MessageBox.Show("Będziesz jej musiał poszukać w torebce.", "Książka?");
                    break;
                default:
                    MessageBox.Show(e.LinkText);
                    break;
            }
        }

        void hypertextBoxTak_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Each known link sets its own background image on panelTak; any other link clears it.
            switch (e.LinkText)
            {
                case "myslisz":
                    panelTak.BackgroundImage = BajkaOkienkowa.Properties.Resources.myślisz;
                    break;
                case "takiego":
                    panelTak.BackgroundImage = BajkaOkienkowa.Properties.Resources.takiego;
                    break;
                default:
                    panelTak.BackgroundImage = null;
                    break;
            }
        }

        void Form1_Load(object sender, EventArgs e)
        {
            // Sets a title at once rather than waiting for the title timer's first tick, and
            // Activate brings the window to the front.
            timerTitleGenerator_Tick(sender, e);
            Activate();
        }

        void hypertextBoxSciezka_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            wizard.SelectedTab = tabVide;
        }

        void buttonKoniec_Click(object sender, EventArgs e)
        {
            wizard.SelectedTab = tabFactumEst;
        }

        void numericUpDownVide_ValueChanged(object sender, EventArgs e)
        {
            // Only a positive value acts. It clears tabVide.Tag, enables Next, shows the loader,
            // enlarges the text box and disables the control, so this step happens once.
            if (numericUpDownVide.Value <= 0) return;
            tabVide.Tag = null;
            buttonNext.Enabled = true;
            ajaxLoaderVide.Visible = true;
            hypertextBoxVide.Height = 260;
            numericUpDownVide.Enabled = false;
        }

        void linkLabelKoniec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both verbs take feminine or masculine forms from estNomenLectoriFemine.
            customMessageBoxKoniec.Text = "Koniec? Tylko czego? Bo skoro tu jesteś\nto najprawdopodobniej nie tego, co myślisz.\n\n" +
                               "(tak, to jest sugestia, byś nacisn" + (estNomenLectoriFemine ? "ęła" : "ął") + " „wstecz”\ni dosz" + (estNomenLectoriFemine ? "ła" : "edł") + ", co tak na prawdę się tutaj kończy)";
            customMessageBoxKoniec.Show();
        }

        void textBoxNomenLectori_Enter(object sender, EventArgs e)
        {
            // A hint that is already showing is kept, so entering the box again doesn't stack a
            // second one.
            if (nomenLectoriHint != null && nomenLectoriHint.Visible) return;
            nomenLectoriHint = Hint.ShowHint(textBoxNomenLectori, "Wpisz swoje imię");
        }

        void textBoxNomenLectori_Leave(object sender, EventArgs e)
        {
            // The hint is closed and the field cleared, so the Enter and KeyUp handlers open a
            // fresh one.
            if (nomenLectoriHint == null) return;
            nomenLectoriHint.Close();
            nomenLectoriHint = null;
        }

        void textBoxNomenLectori_KeyUp(object sender, KeyEventArgs e)
        {
            // Shows "Wpisz swoje imię" while the box is empty and a pointer to the new link once a
            // name is typed.
            var text = "Zwróć uwagę — pojawił się link";
            if (textBoxNomenLectori.Text.Trim() == "")
                text = "Wpisz swoje imię";
            
            if (nomenLectoriHint != null && nomenLectoriHint.Visible)
            {
                // A visible hint that already carries the wanted text is left alone so typing
                // doesn't make it flicker; otherwise it is closed and reopened.
                if (nomenLectoriHint.Text == text) return;
                nomenLectoriHint.Close();
            }
            nomenLectoriHint = Hint.ShowHint(textBoxNomenLectori, text);
            // With a name typed, the hint moves 180 px left and 73 px down from where ShowHint
            // placed it.
            if (textBoxNomenLectori.Text.Trim() != "")
                nomenLectoriHint.Location = new Point(nomenLectoriHint.Location.X-180, nomenLectoriHint.Location.Y+73);

        }

        void textBoxNomenLectori_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing Enter keeps the name on one line; TextChanged also folds any pasted line
            // breaks into spaces.
            if (e.KeyChar == '\r') e.Handled = true;
        }

        string choice(string[] strings)
        {
            // Picks one element with equal chance, as rnd.Next(n) returns 0 to n - 1.
            return strings[rnd.Next(strings.Length)];
        }

        /// <summary>
        /// Example titles are "Marzenie wędrówki labiryntem snów" when nounFirst, or "Marzeń
        /// labirynt wędrując nim" otherwise.
        /// </summary>
        void timerTitleGenerator_Tick(object sender, EventArgs e)
        {
            // Noun-first titles come up with a chance of one in three. In that case "labirynt"
            // gets the instrumental ending "em", and order decides only whether it stands before
            // or after the genitive noun.
            bool nounFirst = rnd.Next(3) == 0;
            var order = choice(new[] { "{0}{1} {2}", "{2} {0}{1}" });
            var ending = nounFirst ? "em" : "";
            var phrase = string.Format(order,
                "labirynt", ending,
                choice(new[] { "wyobrażeń", "marzeń", "snów", "wrażeń" }));
            string word, format;
            if (nounFirst)
            {
                // The format "{1} wędrówki {0}" puts the chosen noun first and the phrase after
                // it.
                word = choice(new []{"Fenomen", "Doświadczenie", "Śnienie", "Marzenie"});
                format = "{1} wędrówki {0}";
            } else
            {
                // When the title is not noun-first, with order "{0}{1} {2}", "snów" and "śniąc",
                // phrase is "labirynt snów", gets capitalised, and the title reads "Labirynt snów
                // śniąc".
                word = choice(new[] { "śniąc", "wędrując nim" });
                format = "{0} {1}";
                // Only the second format starts with phrase, so only it needs capitalising.
                phrase = phrase.Substring(0, 1).ToUpper() + phrase.Substring(1);
            }
            this.Text = string.Format(format, phrase, word);
        }

        void hypertextBoxMeta_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            wizard.SelectedTab = tabKotZObrazka;
        }

        void textBoxOniria_TextChanged(object sender, EventArgs e)
        {
            // Both handlers set hypertextBoxOniria to 662 px on any typing.
            hypertextBoxOniria.Height = 662;
        }

        void textBoxOniria_KeyPress(object sender, KeyPressEventArgs e)
        {
            hypertextBoxOniria.Height = 662;
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter scrolls the panel down 32 px instead of inserting a line, no further than its end.
                panelOniria.VerticalScroll.Value = Math.Min(panelOniria.VerticalScroll.Value + 32, panelOniria.VerticalScroll.Maximum);
                // Focus moves to the panel, so later key presses no longer reach this box's
                // handler until the box is focused again.
                panelOniria.Focus();
            }
        }

        void hypertextBoxOniria_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Starting "calc.exe" by bare name leaves Process.Start to locate the program through
            // the shell.
            Process.Start("calc.exe");
        }

        void hypertextBoxCudMarzenie_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Every link other than "jaka" draws attention to textBoxCudMarzenie by focusing it
            // and blinking its background.
            if (e.LinkText == "jaka")
                wizard.SelectedTab = tabProporcje;
            else
            {
                textBoxCudMarzenie.Focus();
                // The blink timer is kept in the text box's Tag and created once, so repeated
                // clicks reuse it and never add a second Tick handler.
                var timer = textBoxCudMarzenie.Tag as Timer;
                if (timer == null)
                {
                    timer = new Timer {Interval = 150};
                    timer.Tick += delegate(object timerr, EventArgs e2)
                    {
                        // Tag counts the remaining ticks. From 4 the colours run Gold, Window,
                        // Gold, Window, and the timer stops at 0, leaving the normal colour after
                        // about 600 ms.
                        var time = (int)((Timer)timerr).Tag;
                        textBoxCudMarzenie.BackColor = time % 2 == 0 ? Color.Gold : SystemColors.Window;
                        if ((time -= 1) == 0)
                            ((Timer)timerr).Stop();
                        else
                            ((Timer)timerr).Tag = time;
                    };
                }
                // Resetting the count to 4 restarts the blink even while an earlier one is still
                // running.
                timer.Tag = 4;
                timer.Start();
                textBoxCudMarzenie.Tag = timer;
            }
        }

        void hypertextBoxMagdalena_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            wizard.SelectedTab = tabProporcje;
        }

        void hypertextBoxProporcje_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            switch (e.LinkText)
            {
                case "plejady":
                case "spirala":
                case "kasjopea":
                case "gwiazdy":
                case "sekret":
                    // The link name is echoed with its first letter capitalised, so "plejady"
                    // gives "Ah! Plejady!".
                    MessageBox.Show("Ah! " + e.LinkText.Substring(0, 1).ToUpper() + e.LinkText.Substring(1) + "!");
                    break;
                case "ile":
                    MessageBox.Show("Na przykład pierwsze dwie iteracje fragmentu spłaszczonego\npłatka Kocha — gdyby usiadła, ułożyła nogi w prostej linii\nz linią ramion i skrzyżowała na podłodze dłonie.", "Konstrukcja",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "prolog":
                    // petla is set before the tab changes, so it already holds 2 when the prologue
                    // is selected.
                    petla = 2;
                    wizard.SelectedTab = tabProlog;
                    break;
                case "miasto":
                    // The using block disposes the city window once it closes.
                    using (var win = new FiatUrbsWnd())
                        win.ShowDialog(this);
                    break;
                default:
                    // Unexpected link names show an error box here rather than throwing.
                    MessageBox.Show("Something went wrong.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

        }

        void hypertextBoxMagicznaChwila_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            switch (e.LinkText)
            {
                case "motyle":
                    PrzypisMotyle();
                    break;
                case "noc":
                    wizard.SelectedTab = tabDeprywacjaSensoryczna;
                    break;
                default:
                    MessageBox.Show("Ah! Nieskończenie piękne wzory!");
                    break;
            }
        }

        /// <summary>
        /// Mono cannot compile a method that names a WPF type, so the footnote has a method of its
        /// own and the other links of Magiczna chwila still work there.
        /// </summary>
        void PrzypisMotyle()
        {
            new Przypis
            {
                // The object initializer makes the dialog's motyle element visible before
                // ShowDialog opens the dialog modally.
                motyle = { Visibility = System.Windows.Visibility.Visible },
            } .ShowDialog();
        }

        void textBoxInneImie_TextChanged(object sender, EventArgs e)
        {
            // Spaces are removed and case is ignored. Next is enabled for exactly two letters, or
            // for longer names that don't start with "mag": "ola" and "ma" pass, while "Mag da"
            // and "m" do not.
            var t = textBoxInneImie.Text.Replace(" ", "").ToLower();
            wizard.EnableNext = t.Length == 2 || (t.Length > 2 && t.Substring(0, 3) != "mag");
        }

        void textBoxInneImie_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter advances only when Next is enabled. Otherwise the message tells a name of
                // two or more letters, which must then begin with "mag", from one that is too
                // short.
                if (wizard.EnableNext)
                {
                    InneImieNext();
                    return;
                }
                MessageBox.Show(textBoxInneImie.Text.Replace(" ", "").Length >= 2 ? "Nie nazywaj mnie mną, bo mam życzenie,\nbyś nazwał mnie obcym imieniem!" : "Nazwij mnie jakimś imieniem!", "Magdalena", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InneImieNext()
        {
            var s = textBoxInneImie.Text.TrimStart();
            if (s.Length < 2) return;

            MessageBox.Show("Not implemented yet!\nStarting letter = " + s.Substring(0, 1).ToUpper());
        }

        void comboBoxInstrukcja_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner drawing: the background and focus rectangle are always painted, and only a
            // real item gets a 12 px red circle inset 4 px from its bounds, with no text.
            e.DrawBackground();
            e.DrawFocusRectangle();

            if (e.Index >= 0)
            {
                e.Graphics.FillEllipse(Brushes.Red, e.Bounds.X + 4, e.Bounds.Y + 4, 12, 12);
            }
        }

        void pictureBoxMetawskazowki_Click(object sender, EventArgs e)
        {
            lightboxSchemat.ShowDialog();
        }

        void boxConsole_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; they are disposed only on an
            // explicit Dispose call, not from the finaliser.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

    }
}
