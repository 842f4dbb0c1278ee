/*
 * Provides one shared Polish spell checker that checks as the user types. It is created lazily on
 * first access to Instance and loads a Hunspell dictionary from a Dictionaries folder given by a
 * relative path. CheckControl does nothing while Active is false, which is its default.
 */
using DevExpress.XtraSpellChecker;
using DevExpress.XtraSpellChecker.Native;
using System.Globalization;
using System.Windows.Forms;

namespace OBDAVIA.Surgery
{
    public class ObdaviaSpellChecker : DevExpress.XtraSpellChecker.SpellChecker
    {
        public bool Active { get; set; }

        /// <summary>
        /// The field is volatile and set under syncRoot, so the double check in Instance gives
        /// every thread the same single object.
        /// </summary>
        private static volatile ObdaviaSpellChecker instance;
        private static object syncRoot = new object();

        public static ObdaviaSpellChecker Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new ObdaviaSpellChecker { SpellCheckMode = SpellCheckMode.AsYouType, Culture = new CultureInfo("pl") };
                            instance.CheckAsYouTypeOptions.CheckControlsInParentContainer = true;

                            // The relative paths are resolved against the process's current
                            // directory, not the executable's folder.
                            instance.Dictionaries.Add(new HunspellDictionary { DictionaryPath = @".\Dictionaries\pl_PL.dic", GrammarPath = @".\Dictionaries\pl_PL.aff", Culture = new CultureInfo("pl") });
                        }
                    }
                }

                return instance;
            }
        }

        private ObdaviaSpellChecker()
        {
        }

        public void CheckControl(Control control, Control form = null)
        {
            if (Active)
            {
                if (form != null)
                {
                    // With a form given, the checker checks every control in that container, and
                    // then checks the single control if one is passed.
                    base.ParentContainer = form;
                    base.CheckContainer();
                }
                if (control != null)
                    base.Check(control);
            }
        }
    }
}
