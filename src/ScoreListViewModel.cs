/*
 * Defines a student record and the view model behind the score list window. The view model copies
 * the students returned by StudentService into an observable collection and exposes a command that
 * shows a message box when invoked.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace WpfApplication7
{
    // 샘플 데이터 모델
    public class Student
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public int Score { get; set; }
    }

    public class ScoreListViewModel
    {
        public ICommand MouseLeftButtonUpCommand { get; set; }
        private ScoreListView view;
        private ObservableCollection<Student> _studentList;

        public ScoreListViewModel()
        {
            StudentList = new ObservableCollection<Student>(StudentService.RetrieveStudentList());
            // The can-execute predicate returns true for every parameter, so the command is always
            // enabled.
            MouseLeftButtonUpCommand = new DelegateCommand<object>(OnMouseLeftButtonUp, p => true);
        }

        public ScoreListView View
        {
            get { return this.view; }
            set { this.view = value; }
        }

        public ObservableCollection<Student> StudentList
        {
            get { return this._studentList; }
            set { this._studentList = value; }
        }

        public void OnMouseLeftButtonUp(object obj)
        {
            MessageBox.Show("Click TextBlock!");
        }
    }
}
