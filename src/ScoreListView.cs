/*
 * Window that, after loading its markup, creates a ScoreListViewModel as its DataContext and gives
 * that view model a back-reference to the window.
 */
using System.Windows;

namespace WpfApplication7
{
    /// <summary>
    /// ScoreListView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ScoreListView : Window
    {
        public ScoreListView()
        {
            InitializeComponent();
            ViewModel = new ScoreListViewModel();
            ViewModel.View = this;
        }

        public ScoreListViewModel ViewModel
        {
            get { return this.DataContext as ScoreListViewModel; }
            set { this.DataContext = value; }
        }
    }
}
