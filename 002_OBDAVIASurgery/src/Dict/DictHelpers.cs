/*
 * Fills DevExpress combo boxes from the text dictionary and lets their editor buttons add to or
 * remove from that dictionary in place. LoadComboBoxItems rebuilds the list for one type and
 * subtype. ComboBoxEditorButtonClick changes the dictionary first and changes the list only when
 * that succeeds, so the list stays in step without a reload. Callers should pass the same typ and
 * podRodzaj to both, or an added text will not show up on the next load.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using OBDAVIA.Surgery.BusinessObjects;

namespace OBDAVIA.Surgery.Dict
{
    /// <summary>
    /// Listy rozwijane zasilane słownikiem tekstów (DictText) wg rodzaju i podrodzaju.
    /// </summary>
    public static class DictHelpers
    {
        /// <summary>
        /// Wypełnia listę nazwami ze słownika danego rodzaju i podrodzaju (bez podrodzaju: nazwy bez podrodzaju).
        /// </summary>
        public static void LoadComboBoxItems(ComboBoxEdit comboBoxEdit, Visit_Detail.Typ typ, string podRodzaj)
        {
            // Clearing first makes a repeated call replace the items rather than append them, so
            // the method can be rerun after the type or subtype changes.
            comboBoxEdit.Properties.Items.Clear();
            // A null or empty subtype loads the list of names without a subtype; any other value
            // filters by both type and subtype.
            if (string.IsNullOrEmpty(podRodzaj))
            {
                foreach (string nazwa in DictText.ListaNazw(typ))
                {
                    comboBoxEdit.Properties.Items.Add(nazwa);
                }
            }
            else
            {
                foreach (DictText tekst in DictText.ListaWgTypuPodrodzaju(typ, podRodzaj))
                {
                    comboBoxEdit.Properties.Items.Add(tekst.Nazwa);
                }
            }
        }

        /// <summary>
        /// Przyciski listy: 1 (OK) dodaje bieżący tekst do słownika, 2 (Delete) usuwa go ze słownika.
        /// Pusty tekst jest pomijany.
        /// </summary>
        public static void ComboBoxEditorButtonClick(ComboBoxEdit comboBoxEdit, EditorButton button, Visit_Detail.Typ typ, string podRodzaj)
        {
            // Whitespace-only text counts as empty and is skipped. A text that passes is stored
            // untrimmed, so " abc" and "abc" become separate entries.
            if (comboBoxEdit == null || button == null || string.IsNullOrEmpty(comboBoxEdit.Text.Trim()))
            {
                return;
            }
            // Buttons are told apart only by index: 1 adds and 2 removes. Index 0 and any other
            // index do nothing.
            if (button.Index == 1)
            {
                if (MessageBox.Show("Czy dodać bieżący tekst do słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A false return is reported as the text already being present, and the list
                    // is left as it was, so no duplicate item appears.
                    if (DictText.DodajNazwe(typ, comboBoxEdit.Text, podRodzaj))
                    {
                        comboBoxEdit.Properties.Items.Add(comboBoxEdit.Text);
                        MessageBox.Show("Dodanie tekstu do słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został dodany do słownika ponieważ już się w nim znajduje.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            else if (button.Index == 2)
            {
                if (MessageBox.Show("Czy usunąć bieżący tekst ze słownika?", "Odpowiedz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removal uses the same type and subtype the text was stored under. With a
                    // different subtype the text is not found, and false is returned.
                    if (DictText.UsunNazwe(typ, comboBoxEdit.Text, podRodzaj))
                    {
                        // This removes the item whose value equals the current text; if the list
                        // has no such item, the list stays as it was.
                        comboBoxEdit.Properties.Items.Remove(comboBoxEdit.Text);
                        MessageBox.Show("Usunięcie tekstu ze słownika zakończyło się powodzeniem.", "Potwierdzenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Bieżący tekst nie został usunięty ze słownika ponieważ nie został w nim znaleziony.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
    }
}
