/*
 * Runs a modal startup dialog in two stages: the user logs in, then picks an action from
 * ActionHelper's list. GetAction builds the window, plugs in the caller's password check and
 * default login name, shows it and returns the stored kind. The OK button passes the login and
 * password to that check; on success it records OnlyLogin and swaps the login grid for the action
 * list. Picking an item with Enter or the mouse stores its Kind and closes with a true result,
 * while Esc or Cancel closes with false.
 */
using System.Windows;
using System.Windows.Input;
using OBDAVIA.Surgery.WPF.Model;
using OBDAVIA.Surgery.WPF.Model.Helpers;

namespace OBDAVIA.Surgery.WPF.Views
{
    /// <summary>
    /// Interaction logic for StartupWindow.xaml
    /// </summary>
    public partial class StartupWindow : Window
    {
        /// <summary>
        /// The caller supplies this login check; the window itself holds no credentials.
        /// </summary>
        public delegate bool CheckPasswordDelegate(string login, string password);

        /// <summary>
        /// Moves from None to OnlyLogin after a passed check, then to the chosen item's Kind.
        /// </summary>
        private SelectedActionKind _actionKind = SelectedActionKind.None;

        public SelectedActionKind ActionKind => _actionKind;

        /// <summary>
        /// While this is null, checkPassword always returns false, so the login stage can't be
        /// passed.
        /// </summary>
        public CheckPasswordDelegate CheckPassword = null;
        private readonly LoginData _loginData = new LoginData();
        public StartupWindow()
        {
            InitializeComponent();
            _loginData.LoginName = "Admin";
            MainGrid.DataContext = _loginData;
            ActionsListView.ItemsSource = ActionHelper.Actions;
            PasswordBox.Focus();
        }

        /// <summary>
        /// Does nothing when no item is selected, so the window stays open; setting DialogResult
        /// closes the modal window.
        /// </summary>
        private void closeWithChoose()
        {
            if (ActionsListView.SelectedItem != null)
            {
                _actionKind = ((Action) ActionsListView.SelectedItem).Kind;
                DialogResult = true;
            }
        }

        public static SelectedActionKind GetAction(CheckPasswordDelegate checkPasswordDelegate, string defaultLogin = "Admin")
        {
            // The initializer runs after the constructor, so defaultLogin replaces the "Admin" set
            // there. LoginData raises no change events, so the grid's data context is set again for
            // the login box to show it.
            var startupWindow = new StartupWindow()
            {
                CheckPassword = checkPasswordDelegate,
                _loginData = { LoginName = defaultLogin },
            };
            startupWindow.MainGrid.DataContext = null;
            startupWindow.MainGrid.DataContext = startupWindow._loginData;
            // HasValue holds for both true and false results, so Esc after a passed login still
            // returns OnlyLogin, and Esc before it returns None.
            if (startupWindow.ShowDialog().HasValue)
            {
                return startupWindow.ActionKind;
            }

            return SelectedActionKind.None;
        }

        /// <summary>
        /// Powrót po naciśnięciu klawisza Esc
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
        }

        /// <summary>
        /// Wybór akcji klawiaturą
        /// </summary>
        private void EventSetter_OnHandler(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                closeWithChoose();
            }
        }

        /// <summary>
        /// Wybór akcji myszką
        /// </summary>
        private void ActionsListView_OnSelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // Keyboard navigation also changes the selection; only while the mouse holds capture
            // does the change count as a choice.
            if (ActionsListView.IsMouseCaptured)
            {
                closeWithChoose();
            }
        }

        private void ActionsListView_OnPreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Also catches a click on the item that is already selected, which raises no
            // SelectionChanged.
            closeWithChoose();
        }

        private void OkButton_OnClick(object sender, RoutedEventArgs e)
        {
            // checkPassword reads the password from _loginData, so it is copied there first.
            _loginData.Password = PasswordBox.Password;
            if (checkPassword())
            {
                LoginGrid.Visibility = System.Windows.Visibility.Hidden;
                ActionsListView.Visibility = System.Windows.Visibility.Visible;
                StatusTextBlock.Inlines.Clear();
                StatusTextBlock.Inlines.Add(new System.Windows.Documents.Run("Proszę wybrać którąś z widocznych akcji lub nacisnąć klawisz "));
                StatusTextBlock.Inlines.Add(new System.Windows.Documents.Run("Esc") { FontWeight = FontWeights.Bold });
                StatusTextBlock.Inlines.Add(new System.Windows.Documents.Run(", aby przejść do głównego okna programu"));
                // ContainerFromItem returns null when nothing is selected, hence the check before
                // focusing.
                var listBoxItem = (System.Windows.Controls.ListBoxItem)ActionsListView.ItemContainerGenerator.ContainerFromItem(ActionsListView.SelectedItem);
                if (listBoxItem != null)
                {
                    listBoxItem.Focus();
                }
            }
        }

        private bool checkPassword()
        {
            bool result = false;
            if (CheckPassword != null)
            {
                result = CheckPassword(_loginData.LoginName, _loginData.Password);
                if (result)
                {
                    _actionKind = SelectedActionKind.OnlyLogin;
                }
            }
            return result;
        }

        private void CancelButton_OnClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
