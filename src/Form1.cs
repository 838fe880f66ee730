/*
 * Runs an interactive story as a sequence of tab pages in a wizard control. The Back and Next
 * handlers pick the target page from the current page and a few story-state fields, and fall back
 * to the wizard's own linear Back and Next for pages they do not list. A side trip to a persona
 * page stores the page to return to in prevTab, and both buttons consume and clear it. Every page
 * change goes through wizard_SelectedIndexChanged. It recomputes which buttons are enabled from
 * each page's Tag string, and it starts or stops the page's timers and animations. Timers keep
 * their frame counters or payloads in their own Tag.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace BajkaOkienkowa
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Set during a side trip to a persona page; the Back and Next handlers jump to these pages
		/// and clear both before switching.
		/// </summary>
		TabPage prevTab, nextTab;
		/// <summary>
		/// Pass counter: 0 on the first pass, set to 1 when leaving tabFleurRouge. When nonzero,
		/// Pozegnanie's Next skips the cat check and Prolog's Back button is enabled; a value of 2
		/// sends Prolog's Back to tabFiatUrbs.
		/// </summary>
		int petla;
		/// <summary>
		/// Counts attempts to accept the licence. Accepting at 0, 1 and 2 shows a rebuke and
		/// increments. At 3 it becomes 4 with a different message and moves on. From 4 up it moves
		/// on silently. Back from Pozegnanie returns to the licence page only while this is below
		/// 7.
		/// </summary>
		int votaProLicentiaPoetica;
		/// <summary>
		/// Set by any vertical scroll of the licence box; declining without it keeps the reader on
		/// the page.
		/// </summary>
		bool LicentiaLecta;
		/// <summary>
		/// Accepts "kot" in any case with optional surrounding whitespace: " KOT " matches, "koty"
		/// does not.
		/// </summary>
		Regex testerKotow = new Regex(@"^\s*kot\s*$", RegexOptions.IgnoreCase);
		/// <summary>
		/// Bitwise OR of the first character of every clicked persona button's name. Only the
		/// combined bits matter, so repeat clicks and click order change nothing; Next from
		/// DramatisPersonae needs it to equal '_'.
		/// </summary>
		char OmnesPersonasVideri;
		/// <summary>
		/// Spliced into message texts wherever a past-tense verb ending appears, so the ending is
		/// chosen in one place.
		/// </summary>
		string łeś = "łeś";
		bool _estNomenLectoriFemine;
		/// <summary>
		/// True when tabRzeczywistoscSzara was reached from tabTempus or tabPrzerwa, and cleared
		/// when leaving tabSynaesthesia; it decides where Back from tabRzeczywistoscSzara goes.
		/// </summary>
		bool viaTempus;
		/// <summary>
		/// Current cat colour word, replaced by the lower-cased ColorClassifier result when a
		/// colour is picked.
		/// </summary>
		string kolorKota = "czarny";
		/// <summary>
		/// Strokes on the cat label counted after the kici animation ended; reset at 12 and when
		/// the animation finishes.
		/// </summary>
		int SimulacraCnt;
		/// <summary>
		/// Loaded on the first stroke and reused afterwards.
		/// </summary>
		SoundPlayer catSound;
		XmlDocument torebka;
		Random rnd = new Random();
		Image placeholder_img = new Bitmap(340, 180);
		Hint nomenLectoriHint;

		public Form1()
		{
			InitializeComponent();
			torebka = new XmlDocument();
			// The relative path resolves against the current directory, and XmlDocument.Load
			// throws if the file is missing or malformed.
			torebka.Load("torebka.xml");
			// Must follow InitializeComponent, because it writes into hypertextKot and tabKot.
			KolorKota();
		}

		void UsabilityLog(string s)
		{
			// Appends one timestamped line, creating the file on first use; the relative path
			// depends on the current directory.
			File.AppendAllText("usability.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + s + Environment.NewLine);
		}

		#region Buttons' eventhandlers

		void buttonBack_Click(object sender, EventArgs e)
		{
			// A pending side trip takes priority over every page rule below.
			if (prevTab != null) {
				TabPage t = prevTab;
				// Cleared before switching, so the page-change handler computes the buttons for an
				// ordinary page.
				prevTab = null;
				nextTab = null;
				this.wizard.SelectedTab = t;
			} else if (this.wizard.SelectedTab == this.tabProlog) {
				this.wizard.SelectedTab = (petla == 2 ? this.tabFiatUrbs : this.tabFleurRouge);
			} else if (this.wizard.SelectedTab == this.tabInstrukcja) {
				this.wizard.SelectedTab = this.tabProlog;
			} else if (this.wizard.SelectedTab == this.tabLicentiaPoetica) {
				this.wizard.SelectedTab = this.tabBunt;
			} else if (this.wizard.SelectedTab == this.tabKotZObrazka) {
				this.wizard.SelectedTab = this.tabPozegnanie;
			} else if (votaProLicentiaPoetica < 7 && this.wizard.SelectedTab == this.tabPozegnanie) {
				this.wizard.SelectedTab = this.tabLicentiaPoetica;
			} else if (this.wizard.SelectedTab == this.tabDramatisPersonae) {
				this.wizard.SelectedTab = this.tabPozegnanie;
			} else if (this.wizard.SelectedTab == this.tabVia) {
				this.wizard.SelectedTab = this.tabDramatisPersonae;
			} else if (this.wizard.SelectedTab == this.tabMadar) {
				// Leaving is allowed without asking if buttonMadar is visible or both links are
				// shown; otherwise a Yes/No box asks, with No as the default.
				if (buttonMadar.Visible ||
				    (linkLabelPiesn.Visible && linkLabelSlowa.Visible) ||
				    MessageBox.Show("Naprawdę chcesz uciec, zanim ptaki doleciały do celu?",
				                    "Ptaki jeszcze nie doleciały!",
				                    MessageBoxButtons.YesNo,
				                    MessageBoxIcon.Question,
				                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
					this.wizard.SelectedTab = this.tabPrzerwa;
			}
			else
			if (this.wizard.SelectedTab == this.tabCoRobilaMagdalena ||
			    this.wizard.SelectedTab == this.tabTak ||
			    this.wizard.SelectedTab == this.tabDomysly) {
				this.wizard.SelectedTab = this.tabMagdalenaWychodzi;
			} else if (this.wizard.SelectedTab == this.tabSciezka) {
				this.wizard.SelectedTab = this.tabContextuum;
			} else if (this.wizard.SelectedTab == this.tabSpojrzenie) {
				this.wizard.SelectedTab = this.tabVia;
			} else if (this.wizard.SelectedTab == this.tabSen) {
				this.wizard.SelectedTab = this.tabSpojrzenie;
			} else if (this.wizard.SelectedTab == this.tabPrzerwa) {
				this.wizard.SelectedTab = this.tabMagdalenaWychodzi;
			} else if (this.wizard.SelectedTab == this.tabRzeczywistoscSzara) {
				this.wizard.SelectedTab = (viaTempus ? this.tabPrzerwa : this.tabMacabre);
			} else if (this.wizard.SelectedTab == this.tabTorebka) {
				this.wizard.SelectedTab = this.tabMagdalenaWychodzi;
			} else if (this.wizard.SelectedTab == this.tabOniria) {
				this.wizard.SelectedTab = this.tabKotZObrazka;
			} else if (this.wizard.SelectedTab == this.tabCudMarzenie) {
				this.wizard.SelectedTab = this.tabMagdalena;
			} else if (this.wizard.SelectedTab == this.tabFiatUrbs) {
				this.wizard.SelectedTab = this.tabMagicznaChwila;
			} else if (this.wizard.SelectedTab == this.tabInneImie) {
				this.wizard.SelectedTab = this.tabCudMarzenie;
			} else {
				// Any page not listed above uses the wizard's linear order.
				this.wizard.Back();
			}
		}

		void buttonNext_Click(object sender, EventArgs e)
		{
			// A pending return page wins, and the method returns at once so no page rule runs.
			if (nextTab != null) {
				TabPage t = nextTab;
				prevTab = null;
				nextTab = null;
				this.wizard.SelectedTab = t;
				return;
			} else if (this.wizard.SelectedTab == this.tabLicentiaPoetica) {
				if (this.radioButtonLicentiaAccept.Checked) {
					if (votaProLicentiaPoetica >= 3) {
						if (votaProLicentiaPoetica == 3) {
							votaProLicentiaPoetica++;
							MessageBox.Show("A jednak rozumiesz, co oznacza łamanie zasad!\nBycie wolnym!\nWspaniale!",
							                "A jednak chcesz ją zaaceptować!",
							                MessageBoxButtons.OK,
							                MessageBoxIcon.Warning);
						}
						this.wizard.SelectedTab = this.tabLicentiaPoeticaFactumEst;
					} else {
						votaProLicentiaPoetica++;
						MessageBox.Show("Prawdziwi artyści łamią zasady, miast je bezmyślnie akceptować.\nZatem nie jesteś prawdziwym artystą…",
						                "Nie powinieneś był akceptować licencji…",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Warning);
					}
				} else if (!LicentiaLecta) {
					MessageBox.Show("A może byś chociaż przeczytał przed podjęciem decyzji?\nJa (autor) wydzieram sobie z duszy opowiadanie,\na Ty nawet na nie spojrzeć nie raczysz…\n\nNie lubię Cię. Idź sobie!",
					                "Podły z Ciebie czytelnik!",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				} else {
					this.wizard.SelectedTab = this.tabPozegnanie;
				}
			} else if (this.wizard.SelectedTab == this.tabPozegnanie) {
				// On later passes the reader goes straight to the cat picture; on the first pass
				// the typed text must match testerKotow.
				if (petla != 0) {
					this.wizard.SelectedTab = this.tabKotZObrazka;
				} else if (testerKotow.IsMatch(textBoxPrzepisanyKot.Text)) {
					this.wizard.SelectedTab = this.tabDramatisPersonae;
				} else {
					MessageBox.Show("Prawda, musisz już iść, ale niezmiernie cię kusi,\nżeby przed odejściem spojrzeć jeszcze na kota.",
					                "Kot?",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Warning);
				}
			} else if (this.wizard.SelectedTab == this.tabKotZObrazka) {
				if (testerKotow.IsMatch(textBoxPrzepisanyKot.Text)) {
					this.wizard.Next();
				} else if (textBoxPrzepisanyKot.Text.ToUpper() == "MAGDALENA") {
					this.wizard.SelectedTab = this.tabOniria;
				} else {
					MessageBox.Show("Wpisany kot jest niepoprawny!\nWpisz poprawnie „kot”.",
					                "Nieprawidłowy kot",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
			} else if (this.wizard.SelectedTab == this.tabProlog) {
				this.wizard.SelectedTab = this.tabInstrukcja;
			} else if (this.wizard.SelectedTab == this.tabBunt) {
				this.wizard.SelectedTab = this.tabLicentiaPoetica;
			} else if (this.wizard.SelectedTab == this.tabSenOKwiatach) {
				this.wizard.SelectedTab = this.tabBunt;
			} else if (this.wizard.SelectedTab == this.tabDramatisPersonae) {
				// All persona bits must be set, which means the reader opened enough persona
				// pages.
				if (OmnesPersonasVideri == '_') {
					this.wizard.SelectedTab = this.tabVia;
				} else {
					MessageBox.Show("A Ciebie gdzie ciągnie? Najpierw skończ czytać „Dramatis Personae”!\n(jeśli zapomnia" + łeś + ", czego jeszcze nie czyta" + łeś + ", poznasz to po okularkach)",
					                "Demon pilnujący rzetelnej lektury",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				}
			} else if (this.wizard.SelectedTab == this.tabMagdalenaWychodzi) {
				// The box height acts as the gate: below 200 pixels the reader has not opened the
				// diary link yet.
				if (boxMagdalenaWychodzi.Height < 200) {
					MessageBox.Show("Nie mogę cię przepuścić dalej zanim nie przeczytasz,\nco kryje się pod linkiem „pamiętnik Magdaleny”.\nInaczej umknąłby ci istotny fragment.",
					                "Kliknij link!",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
				} else {
					this.wizard.SelectedTab = this.tabPrzerwa;
				}
			} else if (this.wizard.SelectedTab == this.tabTempus ||
			           (this.wizard.SelectedTab == this.tabPrzerwa && tabTempus.Tag == null)) {
				viaTempus = true;
				this.wizard.SelectedTab = this.tabRzeczywistoscSzara;
			} else if (this.wizard.SelectedTab == this.tabMacabre) {
				this.wizard.SelectedTab = this.tabRzeczywistoscSzara;
			} else if (this.wizard.SelectedTab == this.tabFleurRouge) {
				// Starts the second pass; the prolog's behaviour depends on petla being nonzero.
				petla = 1;
				this.wizard.SelectedTab = this.tabProlog;
			} else if (this.wizard.SelectedTab == this.tabOniria &&
			           hypertextBoxOniria.Height < 600)
			{
				MessageBox.Show("Kot patrzy na Ciebie z politowaniem.\n— Wpisz jakąś liczbę!",
				                "„Wpisujesz liczbę”",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
				// Selects the text so the reader can retype the number at once.
				textBoxOniria.SelectAll();
				textBoxOniria.Focus();
			} else if (this.wizard.SelectedTab == this.tabMagdalena) {
				this.wizard.SelectedTab = this.tabCudMarzenie;
			} else if (this.wizard.SelectedTab == this.tabMagicznaChwila) {
				this.wizard.SelectedTab = this.tabFiatUrbs;
			} else if (this.wizard.SelectedTab == this.tabInneImie) {
				this.InneImieNext();
			} else {
				// Leaving tabSynaesthesia forgets the tempus route before the linear step.
				if (this.wizard.SelectedTab == this.tabSynaesthesia)
					viaTempus = false;
				this.wizard.Next();
			}
		}

		void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing from the farewell page needs no confirmation.
			if (this.wizard.SelectedTab == this.tabPozegnanie) {
				return;
			}
			// Only a close started by the user asks; other close reasons proceed silently.
			if (e.CloseReason == CloseReason.UserClosing) {
				if (MessageBox.Show("Czy napewno chcesz przerwać w tym miejscu opowieść?",
				                    "Potwierdź swe niecne zamiary",
				                    MessageBoxButtons.YesNo,
				                    MessageBoxIcon.Question) != DialogResult.Yes) {
					e.Cancel = true;
				}
			}
		}

		void wizard_SelectedIndexChanged(Object sender, EventArgs e)
		{
			// During a side trip, Next is usable only if a forward target is pending.
			if (prevTab != null) {
				this.wizard.EnableNext = (nextTab != null);
			} else if (this.wizard.SelectedTab == this.tabLicentiaPoetica) {
				this.wizard.EnableNext = this.radioButtonLicentiaAccept.Checked ||
					this.radioButtonLicentiaDecline.Checked;
			} else if (this.wizard.SelectedTab == this.tabKotZObrazka) {
				this.wizard.EnableNext = (this.textBoxPrzepisanyKot.Text != "");
			} else {
				// A page's Tag string disables Next when it contains 'n' and Back when it contains
				// 'b'; "nb" disables both and a null Tag enables both. A non-string Tag would
				// throw on the cast.
				this.wizard.EnableNext = ((this.wizard.SelectedTab.Tag == null) ||
				                          (((String)(this.wizard.SelectedTab.Tag)).IndexOf('n') < 0));
			}
			this.wizard.EnableBack = ((this.wizard.SelectedTab.Tag == null) ||
			                          (((String)(this.wizard.SelectedTab.Tag)).IndexOf('b') < 0));
			// The assignment inside the condition enables the timer only on tabVia, and resets the
			// bar whenever another page is shown.
			if ((timerVia.Enabled = (this.wizard.SelectedTab == this.tabVia)) == false) {
				progressBarVia.Value = 0;
			}
			// Away from its page, this bar is parked at 124; its timer then fills it to Maximum.
			if ((timerRzeczywistoscSzara.Enabled = (this.wizard.SelectedTab == this.tabRzeczywistoscSzara)) == false) {
				progressBarRzeczywistoscSzara.Value = 124;
			}
			if (this.wizard.SelectedTab == this.tabTempus) {
				// Only started here, never stopped on leaving, so the countdown continues on other
				// pages.
				timerTempus.Enabled = true;
			}
			// Runs on the first entry only, because the button stays hidden afterwards.
			if (this.wizard.SelectedTab == this.tabMadar && buttonMadar.Visible) {
				buttonMadar.Hide();
				linkLabelPiesn.Show();
				linkLabelSlowa.Show();
				linkLabelPrzypis.Show();
				madarra1.reset();
				madarra1.Show();
			}
			if ((this.wizard.SelectedTab == this.tabProlog) && (petla != 0)) {
				this.buttonBack.Enabled = true;
			}
			// Each custom view is shown and enabled only while its own page is selected.
			synaesthesia1.Visible = synaesthesia1.Enabled =
				(this.wizard.SelectedTab == this.tabSynaesthesia);
			nightSky1.Visible = nightSky1.Enabled =
				(this.wizard.SelectedTab == this.tabNightSky);
			timerOczy.Enabled = (this.wizard.SelectedTab == this.tabOczy);
			labelTitle.Visible = (
				(this.wizard.SelectedTab != this.tabNightSky) &&
				(this.wizard.SelectedTab != this.tabDeprywacjaSensoryczna)
				);

			if (this.wizard.SelectedTab == this.tabSenOKwiatach) {
				// Each visit restores the picture and hides the painting surface.
				pictureBoxSenOKwiatach.Visible = true;
				paintingBoxSenOKwiatach.Visible = false;
			}

			// The rewrite turns the </p> into a closer, so it happens once. (The label's Visible
			// is false on this page whatever it was set to, as its page is not shown.)
			if (this.wizard.SelectedTab == this.tabFleurRouge &&
			    hypertextBoxMeta.Text.Contains("</p>")) {
				labelPrzepiszKot.Hide();
				labelPrzepiszKotMagdalena.Show();
				hypertextBoxMeta.Text = hypertextBoxMeta.Text.Replace("<!--", "").Replace("-->", "<!--").Replace("</p>", "-->");
			}

			if (this.wizard.SelectedTab == this.tabOniria) {
				panelOniria.Focus();
			}

			if (this.wizard.SelectedTab == this.tabInneImie) {
				// Calls the text handler with null arguments to refresh state for the current text
				// before focusing.
				textBoxInneImie_TextChanged(null, null);
				textBoxInneImie.SelectAll();
				textBoxInneImie.Focus();
			}

			// The restart button is pointless on the first page.
			this.buttonBeginning.Enabled = (this.wizard.SelectedTab != this.tabProlog);
		}

		void radioButtonLicentiaAccept_CheckedChanged(object sender, EventArgs e)
		{
			this.wizard.EnableNext = this.radioButtonLicentiaAccept.Checked ||
				this.radioButtonLicentiaDecline.Checked;
		}
		#endregion

		#region Personae eventhandlers
		/// <summary>
		/// Records the page to return to only on the first hop, so chained persona links such as Ty
		/// to Rękopis still return to the original page. "Ty" has its own tab; any other name loads
		/// rtf\&lt;name&gt;.rtf from the current directory.
		/// </summary>
		void MonstrarePersona(string name)
		{
			if (prevTab == null)
				prevTab = this.wizard.SelectedTab;
			if (name == "Ty") {
				this.wizard.SelectedTab = this.tabTy;
				return;
			}
			this.labelTitle.Text = this.tabPersona.Text = name;
			this.boxPersonaApparet.LoadFile("rtf\\" + name + ".rtf",
			                                RichTextBoxStreamType.RichText);
			this.wizard.SelectedTab = this.tabPersona;
		}

		void buttonPersonae_Click(object sender, EventArgs e)
		{
			// The button's Tag holds the persona name; an empty name would throw on name[0].
			Button b = (Button)sender;
			string name = (string)b.Tag;
			OmnesPersonasVideri |= name[0];
			MonstrarePersona(name);
			// Sets the low bit so the button switches to the odd image of its pair, for example
			// index 4 becomes 5.
			b.ImageIndex |= 1;
		}

		void hypertextBoxTy_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			MonstrarePersona("Rękopis");
		}

		void hypertextBoxDramatisPersonae_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// Retry shows a second message; Cancel just closes.
			if (MessageBox.Show("Jeszcze o poranku przechadza" + łeś + " się ulicami miasta,\nktóre wyglądało, jakby zrodzone ze snu tej nocy wyrosło wśród pól\npięknem zdobionych fasad kamienic, malowniczych uliczek i zaułków.\n\nPróbowa" + łeś + " raz jeszcze odnaleźć kawiarnię, zobaczyć czy został\nchoć cień kota na murku, ale bezskutecznie.\n\nI chociaż jesteś już na dworcu, to ciągle Cię kusi, aby wrócić,\nprzejść raz jeszcze ulicami miasta, odnaleźć tę samą kawiarnię\ni mieć nadzieję, że pozostał tam chociaż cień ludzi,\nktórych tak niedawno przecież tam widzia" + łeś + ".",
			                    "Magiczne miejsce",
			                    MessageBoxButtons.RetryCancel,
			                    MessageBoxIcon.Question) == DialogResult.Retry) {
				MessageBox.Show("We wszystkich podwórkach tylko wypalona ziemia,\npo niedawnym pożarze!",
				                "Nigdzie jej nie ma!",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
			}
		}
		#endregion

		void boxLicentia_VScroll(object sender, EventArgs e)
		{
			LicentiaLecta = true;
		}

		void labelUkryjWskazowke_Paint(object sender, PaintEventArgs e)
		{
			// Draws a dotted underline along the bottom of the clip rectangle, two pixels every
			// five. With Left 0 and Width 40, x goes from 2 to 34, giving 7 dashes.
			using (Pen p = new Pen(((Label)sender).ForeColor))
				for (int x = e.ClipRectangle.Left + 2, y = e.ClipRectangle.Top + e.ClipRectangle.Height - 1, xend = x + e.ClipRectangle.Width - 8; x <= xend; x += 5)
					e.Graphics.DrawLine(p, x, y, x + 1, y);
		}

		void labelUkryjWskazowke_MouseEnter(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = SystemColors.HotTrack;
		}

		void labelUkryjWskazowke_MouseLeave(object sender, EventArgs e)
		{
			((Label)sender).ForeColor = SystemColors.ControlText;
		}

		void labelUkryjWskazowke_Click(object sender, EventArgs e)
		{
			((Label)sender).Hide();
		}

		void timerVia_Tick(object sender, EventArgs e)
		{
			// Climbs by the bar's step while below 124, and creeps down by 1 per tick when a drag
			// left it above, so it settles at 124.
			if (progressBarVia.Value < 124)
				progressBarVia.PerformStep();
			else if (progressBarVia.Value > 124)
				progressBarVia.Value -= 1;
		}

		void timerRzeczywistoscSzara_Tick(object sender, EventArgs e)
		{
			// Fills the bar to its Maximum, then switches the timer off.
			if (progressBarRzeczywistoscSzara.Value < progressBarRzeczywistoscSzara.Maximum)
				progressBarRzeczywistoscSzara.PerformStep();
			else
				((Timer)sender).Enabled = false;
		}

		/// <summary>
		/// Maps the pointer position to a value, multiplying before dividing to keep integer
		/// precision. With Width 400 and Maximum 200, X 100 gives 50. A pointer dragged past an
		/// edge counts as on that edge.
		/// </summary>
		void progressBarVia_MouseMove(object sender, MouseEventArgs e)
		{
			((ProgressBar)sender).Value = Math.Min(Math.Max(e.X, 0), ((ProgressBar)sender).Width) * ((ProgressBar)sender).Maximum / ((ProgressBar)sender).Width;
		}

		void progressBarVia_MouseEnter(object sender, EventArgs e)
		{
			// While the pointer is over the bar, the timer pauses and the value on entry is saved.
			timerVia.Enabled = false;
			timerVia.Tag = progressBarVia.Value;
		}

		void progressBarVia_MouseLeave(object sender, EventArgs e)
		{
			// Restores the saved value, so merely hovering leaves no trace.
			progressBarVia.Value = (int)timerVia.Tag;
			timerVia.Enabled = true;
		}

		void progressBarVia_Click(object sender, EventArgs e)
		{
			// A click replaces the saved value, so the clicked position survives MouseLeave until
			// the timer pulls it back.
			timerVia.Tag = progressBarVia.Value;
		}

		void hypertextBoxProlog_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "kot") {
				this.wizard.Next();
			} else if (e.LinkText == "swiec") {
				// The Tag "1" marks the animated image, so each click toggles between the still
				// and animated pictures.
				if (pictureBoxSwieca.Tag == "1") {
					pictureBoxSwieca.Image = BajkaOkienkowa.Properties.Resources.swieca;
					pictureBoxSwieca.Tag = null;
				} else {
					pictureBoxSwieca.Image = BajkaOkienkowa.Properties.Resources.swieca_gif;
					pictureBoxSwieca.Tag = "1";
				}
			} else {
				MessageBox.Show("Wiszącemu na ścianie pięknemu zegarowi\nz ręcznie malowanym cyferblatem,\nna którym nieznany Ci artysta\nwymalował szczęście,\nsymboliczne zwierzęta,\nludzi, dom i dęby.",
				                "Pozwalając bez pośpiechu odmierzać czas",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Information);
			}
		}

		void hypertextKot_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "kot") {
				labelKiciKiciPodpis.Hide();
				labelKiciKiciJirzi.Hide();
				labelKiciKiciKicia.Hide();
				labelKiciKiciLola.Hide();
				this.labelKiciKici.Show();
				// Starts the pulse at frame 4 and runs one tick at once, so the first size change
				// shows without waiting for the interval.
				this.timerKiciKici.Tag = 4;
				this.timerKiciKici_Tick(this.timerKiciKici, e);
				this.timerKiciKici.Enabled = true;
			} else {
				// Shows the ellipsis placeholder while the colour dialog is open.
				KolorKota("…");
				if (colorDialogKot.ShowDialog() == DialogResult.OK) {
					kolorKota = ColorClassifier.Classify(colorDialogKot.Color).ToLower();
					float s = colorDialogKot.Color.GetSaturation();
					float h = colorDialogKot.Color.GetHue();
					// The chosen colour sets hue and saturation, and each pixel's brightness is
					// remapped as 1-(1-p)*b. With the chosen brightness at 0.25, b is 0.75 and a
					// pixel at 0.2 becomes 0.4. White stays white, and choosing black keeps the
					// original shading.
					float b = 1.0F - colorDialogKot.Color.GetBrightness();
					Bitmap bmp = new Bitmap(pictureBoxKotZObrazka.Image);
					for (int y = 0; y < bmp.Height; y++) {
						for (int x = 0; x < bmp.Width; x++) {
							float brightness = 1.0F - (1.0F - bmp.GetPixel(x, y).GetBrightness())*b;
							bmp.SetPixel(x, y, FromHSB.ColorFromHSB(h, s, brightness));
						}
					}
					// The recoloured bitmap reaches the timer through its Tag and is applied on
					// the next tick.
					this.timerKolorKota.Tag = bmp;
					this.timerKolorKota.Enabled = true;
				} else {
					// A cancelled dialog restores the text for the unchanged colour.
					KolorKota("");
				}
			}
		}

		void timerKolorKota_Tick(object sender, EventArgs e)
		{
			// One-shot: shows the recoloured copy in pictureBoxKot, restores the text and stops
			// the timer.
			this.pictureBoxKot.Image = (Bitmap)((Timer)sender).Tag;
			KolorKota("");
			timerKolorKota.Enabled = false;
		}

		private void KolorKota(string kolor = "")
		{
			if (kolor == "")
				kolor = kolorKota;
			UsabilityLog("KolorKota: " + kolor);
			// A colour word wider than 48 pixels in the box font is moved onto its own line.
			char separator = (TextRenderer.MeasureText(kolor, hypertextKot.Font).Width > 48)
				? '\n' : ' ';
			// The tab title is set before the replacement below, so it keeps the single ellipsis
			// character.
			tabKot.Text = "Kot musi być " + kolor;
			if (kolor == "…") {
				kolor = "...";
			}
			hypertextKot.Text =
				"<a href=kot>Kot</a> jest " + kolor +
				", bo i jedynym słusznym <a href=kolor>kolorem</a> " +
				"<a href=kot>kota</a> jest <a href=kolor>kolor</a>" +
				separator + kolor +
				".\n\n" +
				"<a href=kot>Kot</a> śpi na " + ((kolor == "...") ? "..." : (kolor + 'm')) +
				" murku. Murek co prawda w dzień ma inny <a href=kolor>kolor</a>," +
				"\nale gdy przesiąka wodą w strugach deszczu, to inny ma <a href=kolor>kolor</a> — <a href=kolor>kolor</a>" +
				"\n" + kolor + ".\n\n" +
				"I tylko mały drewniany daszek osłania <a href=kot>kota</a> przed przemoknięciem w" +
				"\nstrugach deszczu, a na wierzchu porastający daszek i murek bluszcz" +
				"\nnapawa się strugami wody.";
		}

		void timerKiciKici_Tick(object sender, EventArgs e)
		{
			// The Tag is the frame counter, incremented every tick.
			int v = (int)((Timer)sender).Tag;
			((Timer)sender).Tag = v + 1;
			if (v > 32)
			{
				// At frame 33 the pulsing word is swapped for the arriving label and the caption
				// text is set.
				if (v == 33)
				{
					labelKiciKici.Visible = false;
					labelKiciKiciKicia.Visible = true;
					labelKiciKiciPodpis.Text = "Patrz!\nSłowo „kot” przybiegło do mnie,\nkiedy je zawołałem!";
				}
				if (v < 40)
				{
					// From 33 to 39 the caption blinks on odd frames.
					labelKiciKiciPodpis.Visible = (v & 1) == 1;
				}
				if (v == 70)
				{
					labelKiciKiciJirzi.Visible = true;
					labelKiciKiciLola.Visible = true;
					labelKiciKiciPodpis.Text = "Patrz!\nTrzy nawet!\n ";
				}
				// After frame 108 the animation stops and the stroke counter starts fresh.
				if (v > 108)
				{
					((Timer)sender).Enabled = false;
					SimulacraCnt = 0;
					this.labelKiciKiciPodpis.Visible = false;
				}
			}
			else
			{
				// Frames up to 32 pulse the font size through 21, 23, 25, 27, 27, 25, 23, 21 as v
				// mod 8 runs from 4 to 3. For example, v 9 gives 1, then -3, then 2, so the size
				// is 25.
				v &= 7;
				v -= 4;
				if (v < 0) v = -1 - v;
				v = 2 * v + 21;
				Font f = this.labelKiciKici.Font;
				this.labelKiciKici.Font = new Font(f.FontFamily, v, f.Style, f.Unit, f.GdiCharSet, f.GdiVerticalFont);
				// The previous font is disposed only after the label holds its replacement.
				f.Dispose();
			}
		}

		void textBoxPrzepisanyKot_TextChanged(object sender, EventArgs e)
		{
			this.wizard.EnableNext = (this.textBoxPrzepisanyKot.Text != "");
		}

		void timerTempus_Tick(object sender, EventArgs e)
		{
			if (timerTempus.Tag == null)
				timerTempus.Tag = 30*60;
			int tempus = (int)timerTempus.Tag - 1;
			timerTempus.Tag = tempus;
			if (tempus <= 0) {
				this.timerTempus.Enabled = false;
				this.labelTempus.Hide();
				this.progressBarWait.Show();
				this.labelWaitFrom.Show();
				this.labelWaitTo.Show();
				// Clearing the page Tag re-enables Next and Back on this page, and opens Przerwa's
				// Next route.
				tabTempus.Tag = null;
				buttonNext.Enabled = true;
			} else {
				// Shown as minutes and unpadded seconds: 1799 gives "29:59", 605 gives "10:5".
				this.labelTempus.Text = (tempus / 60).ToString() +
					':' + (tempus % 60).ToString();
			}
		}

		void linkLabelPrzypis_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Przypis p = new Przypis();
			// Makes the dialog's madar element visible before showing it modally.
			p.madar.Visibility = System.Windows.Visibility.Visible;
			p.ShowDialog();
		}

		void labelKiciKiciJirzi_MouseDown(object sender, MouseEventArgs e)
		{
			labelPoglaskalesSlowo.Show();
			if (catSound == null) {
				// The WAV is read from an embedded resource once; Load reads it before the stream
				// is disposed.
				using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BajkaOkienkowa.cat.wav")) {
					catSound = new SoundPlayer(stream);
					catSound.Load();
				}
			}
			catSound.Play();
			// Strokes count only after the kici animation has finished; the twelfth shows a
			// message and resets.
			if (!timerKiciKici.Enabled) {
				if (++SimulacraCnt == 12) {
					MessageBox.Show("No przestań już głaskać te symulakry!",
					                "Czy słowo „Kot” może być simulacrum kota?",
					                MessageBoxButtons.OK,
					                MessageBoxIcon.Error);
					SimulacraCnt = 0;
				}
			}
		}

		void labelKiciKiciJirzi_MouseUp(object sender, MouseEventArgs e)
		{
			labelPoglaskalesSlowo.Hide();
		}

		void pictureBoxSwieca_Click(object sender, EventArgs e)
		{
			MessageBox.Show(pictureBoxSwieca.Height.ToString());
		}

		void toolStripMenuItemKopiuj_Click(object sender, EventArgs e)
		{
			this.boxLicentia.Copy();
		}

		void hypertextBoxBunt_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "moment") {
				HypertextBox.HypertextBox box = (HypertextBox.HypertextBox)sender;
				// Removes the link markup, so the moment can be triggered only once, then starts
				// the animation at frame 0.
				box.Text = box.Text.Replace("<a href=moment>ten moment</a>", "ten moment");
				timerBuntMoment.Tag = 0;
				timerBuntMoment.Enabled = true;
			} else if (e.LinkText == "sztuka") {
				// The dialog is disposed when it closes.
				using (Kwadrat k = new Kwadrat())
					k.ShowDialog(this);
			} else {
				this.wizard.SelectedTab = this.tabLato;
			}
		}

		void timerBuntMoment_Tick(object sender, EventArgs e)
		{
			// Draws directly on tabBunt around (388,80), first erasing a 31x24 area. By advances 2
			// per tick, giving frames 0 to 20. Example: by 9 gives sx 6, a vertical stroke from y
			// 71 to 68, and side strokes starting at (382,74) and (394,74). The frame with by 22
			// only erases and stops.
			int by = (int)((Timer)sender).Tag;
			int x = 388;
			int y = 80;
			int sx = by*2/3;
			int sy = y - sx;

			Graphics g = Graphics.FromHwnd(this.tabBunt.Handle);

			using (Brush b = new SolidBrush(tabBunt.BackColor))
				g.FillRectangle(b, x - 15, y - 23, 31, 24);

			if (by <= 20) {
				Pen p = new Pen(Color.SkyBlue);

				y -= by;
				g.DrawLine(p, x   , y  , x     , y - 3);

				g.DrawLine(p, x-sx, sy , x-sx-2, sy - 2);
				g.DrawLine(p, x+sx, sy , x+sx+2, sy - 2);
				p.Dispose();

				((Timer)sender).Tag = by + 2;
			} else {
				((Timer)sender).Enabled = false;
			}
			g.Dispose();
		}

		void hypertextBoxLato_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "farby") {
			    // "farby" opens the colour chooser of the painting surface; "namaluj" swaps the
			    // picture for that surface.
			    paintingBoxSenOKwiatach.ChooseColor();
			} else if (e.LinkText == "namaluj") {
			    pictureBoxSenOKwiatach.Visible = false;
			    paintingBoxSenOKwiatach.Visible = true;
			} else {
			    this.wizard.Next();
			}
		}

		void hypertextBoxPozegnanie_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "kot") {
				this.wizard.SelectedTab = this.tabKotZObrazka;
			} else if (e.LinkText == "gry") {
				this.wizard.SelectedTab = this.tabTabu;
			} else {
				DialogResult res = MessageBox.Show("Lubisz wiersze Tuwima?",
				                                   "Zapytała cię nagle",
				                                   MessageBoxButtons.YesNoCancel,
				                                   MessageBoxIcon.Question);
				// Cancel falls through the switch without a reply.
				switch(res) {
					case DialogResult.Yes:
						MessageBox.Show("Ja też go uwielbiam!",
						                "Ucieszyła się",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Information);
						break;
					case DialogResult.No:
						MessageBox.Show("Ah, szkoda…",
						                "Spuściła wzrok",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Information);
						break;
				}
			}
		}

		void hypertextBoxPrzerwa_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			if (e.LinkText == "madar") {
				this.wizard.SelectedTab = this.tabMadar;
			} else {
				// Links other than "madar" go to NotImplemented with null arguments.
				NotImplemented(null, null);
			}
		}

		void hypertextBoxSpojrzenie_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// Routes each link name to a modal window or a page; unknown names go to
			// NotImplemented.
			if (e.LinkText == "stars") {
				using (Stars s = new Stars())
					s.ShowDialog(this);
			} else if (e.LinkText == "sky") {
				this.wizard.SelectedTab = this.tabNightSky;
			} else if (e.LinkText == "oczy") {
				this.wizard.SelectedTab = this.tabOczy;
			} else if (e.LinkText == "sen") {
			    this.wizard.SelectedTab = this.tabSen;
			} else if (e.LinkText == "love") {
			    this.wizard.SelectedTab = this.tabNamietnosc;
			} else {
				NotImplemented(null, null);
			}
		}
	}
}
