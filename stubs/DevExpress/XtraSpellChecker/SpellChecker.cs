// Stands in for DevExpress (XtraSpellChecker): checks the words of text boxes against Hunspell dictionaries
// (through the WeCantSpell.Hunspell package) and marks the boxes holding misspelt words with an error icon (inside
// the editor's top right corner) whose tooltip lists them; in AsYouType mode the boxes are checked again while the user types.
// Own code written from the project's callers (ObdaviaSpellChecker.cs).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode
    {
        OnDemand,
        AsYouType
    }

    public class CheckAsYouTypeOptions
    {
        /// <summary>CheckContainer also attaches to every text box inside ParentContainer.</summary>
        public bool CheckControlsInParentContainer { get; set; }
    }

    /// <summary>A Hunspell dictionary (.dic word list and .aff affix/grammar file), loaded when first needed.</summary>
    public class HunspellDictionary
    {
        private static readonly Dictionary<string, WordList> Loaded = new Dictionary<string, WordList>();
        private static readonly object LoadLock = new object();

        public string DictionaryPath { get; set; }
        public string GrammarPath { get; set; }
        public CultureInfo Culture { get; set; }

        /// <summary>The word list, or null when the files cannot be read.</summary>
        internal WordList WordList
        {
            get
            {
                string key = DictionaryPath + "|" + GrammarPath;
                lock (LoadLock)
                {
                    WordList list;
                    if (!Loaded.TryGetValue(key, out list))
                    {
                        try
                        {
                            list = WordList.CreateFromFiles(DictionaryPath, GrammarPath);
                        }
                        catch (IOException ex)
                        {
                            Trace.WriteLine("Spell checker: dictionary " + DictionaryPath + " not loaded: " + ex.Message);
                            list = null;
                        }
                        Loaded[key] = list;
                    }
                    return list;
                }
            }
        }
    }

    /// <summary>Checks the spelling of text boxes: Check(control) or CheckContainer() for ParentContainer.</summary>
    public class SpellChecker : Component
    {
        private static readonly Regex Words = new Regex(@"[\p{L}\p{N}]+", RegexOptions.Compiled);

        private readonly ErrorProvider _marks = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<TextBoxBase, List<string>> _errors = new Dictionary<TextBoxBase, List<string>>();
        private readonly HashSet<TextBoxBase> _attached = new HashSet<TextBoxBase>();
        private readonly HashSet<TextBoxBase> _pending = new HashSet<TextBoxBase>();
        private readonly Timer _typingTimer = new Timer { Interval = 500 };

        public SpellChecker()
        {
            CheckAsYouTypeOptions = new CheckAsYouTypeOptions();
            Dictionaries = new Collection<HunspellDictionary>();
            Culture = CultureInfo.CurrentCulture;
            _typingTimer.Tick += typingTimer_Tick;
        }

        public SpellCheckMode SpellCheckMode { get; set; }
        public CultureInfo Culture { get; set; }
        public CheckAsYouTypeOptions CheckAsYouTypeOptions { get; private set; }
        public Collection<HunspellDictionary> Dictionaries { get; private set; }
        public Control ParentContainer { get; set; }

        /// <summary>Checks the text box (or the text boxes inside the control) and marks misspelt words.</summary>
        public void Check(Control control)
        {
            if (control == null) return;
            foreach (TextBoxBase box in TextBoxes(control))
            {
                if (SpellCheckMode == SpellCheckMode.AsYouType) Attach(box);
                CheckTextBox(box);
            }
        }

        /// <summary>Checks every text box in ParentContainer; in AsYouType mode keeps checking them while typing.</summary>
        public void CheckContainer()
        {
            if (ParentContainer == null) return;
            foreach (TextBoxBase box in TextBoxes(ParentContainer))
            {
                if (SpellCheckMode == SpellCheckMode.AsYouType && CheckAsYouTypeOptions.CheckControlsInParentContainer)
                    Attach(box);
                CheckTextBox(box);
            }
        }

        /// <summary>The misspelt words found at the last check of the control's text boxes.</summary>
        public string[] GetMisspelledWords(Control control)
        {
            var result = new List<string>();
            if (control != null)
                foreach (TextBoxBase box in TextBoxes(control))
                {
                    List<string> words;
                    if (_errors.TryGetValue(box, out words)) result.AddRange(words);
                }
            return result.ToArray();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _typingTimer.Dispose();
                _marks.Dispose();
            }
            base.Dispose(disposing);
        }

        private static IEnumerable<TextBoxBase> TextBoxes(Control control)
        {
            var box = control as TextBoxBase;
            if (box != null)
            {
                if (Checkable(box)) yield return box;
                yield break;
            }
            foreach (Control child in control.Controls)
                foreach (TextBoxBase b in TextBoxes(child))
                    yield return b;
        }

        private static bool Checkable(TextBoxBase box)
        {
            var tb = box as TextBox;
            return !box.ReadOnly && (tb == null || (tb.PasswordChar == '\0' && !tb.UseSystemPasswordChar));
        }

        private void Attach(TextBoxBase box)
        {
            if (!_attached.Add(box)) return;
            box.TextChanged += box_TextChanged;
            box.Disposed += box_Disposed;
        }

        private void box_TextChanged(object sender, EventArgs e)
        {
            _pending.Add((TextBoxBase)sender);
            _typingTimer.Stop();
            _typingTimer.Start();
        }

        private void box_Disposed(object sender, EventArgs e)
        {
            var box = (TextBoxBase)sender;
            box.TextChanged -= box_TextChanged;
            _attached.Remove(box);
            _pending.Remove(box);
            _errors.Remove(box);
        }

        private void typingTimer_Tick(object sender, EventArgs e)
        {
            _typingTimer.Stop();
            var boxes = new List<TextBoxBase>(_pending);
            _pending.Clear();
            foreach (TextBoxBase box in boxes)
                if (!box.IsDisposed) CheckTextBox(box);
        }

        private void CheckTextBox(TextBoxBase box)
        {
            var wrong = new List<string>();
            foreach (Match m in Words.Matches(box.Text ?? string.Empty))
            {
                string word = m.Value;
                if (Ignored(word) || wrong.Contains(word)) continue;
                if (!IsCorrect(word)) wrong.Add(word);
            }
            _errors[box] = wrong;

            Control target = MarkTarget(box);
            if (target.Parent == null) return;
            // the icon goes inside the editor's top right corner (left of its scroll bar), so a memo filling its parent shows it too
            var tb = box as TextBox;
            int scrollBar = tb != null && tb.Multiline && (tb.ScrollBars & ScrollBars.Vertical) != 0 ? SystemInformation.VerticalScrollBarWidth : 0;
            _marks.SetIconAlignment(target, ErrorIconAlignment.TopRight);
            DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.SetErrorInside(_marks, target, scrollBar,
                wrong.Count == 0 ? string.Empty : "Błędy pisowni: " + string.Join(", ", wrong));
        }

        /// <summary>Words with digits and all-capital abbreviations are not checked.</summary>
        private static bool Ignored(string word)
        {
            bool upper = word.Length > 1;
            foreach (char c in word)
            {
                if (char.IsDigit(c)) return true;
                if (!char.IsUpper(c)) upper = false;
            }
            return upper;
        }

        private bool IsCorrect(string word)
        {
            bool anyDictionary = false;
            foreach (HunspellDictionary d in Dictionaries)
            {
                WordList list = d.WordList;
                if (list == null) continue;
                anyDictionary = true;
                if (list.Check(word)) return true;
            }
            return !anyDictionary;
        }

        /// <summary>
        /// The editor that wraps the text box (when the box is its only child), so the icon sits on the editor;
        /// never a tab page, whose tab control takes no icon window.
        /// </summary>
        private Control MarkTarget(TextBoxBase box)
        {
            Control target = box;
            while (target.Parent != null && target.Parent != ParentContainer && target.Parent.Controls.Count == 1
                   && !(target.Parent is Form) && !(target.Parent is UserControl) && !(target.Parent is TabPage) && target.Parent.Parent != null)
                target = target.Parent;
            return target;
        }
    }
}
