/*
 * Checks that RetrieveStudentList reads the Students.xml file found in the test run's base
 * directory.
 */
using Xunit;

namespace WpfApplication7.Tests
{
    public class StudentServiceTests
    {
        [Fact]
        public void RetrieveStudentListReadsTheShippedDataFile()
        {
            var students = StudentService.RetrieveStudentList();

            // Three entries are expected; the first and last records are checked field by field.
            Assert.Equal(3, students.Count);
            Assert.Equal(1, students[0].UserId);
            Assert.Equal("Kim", students[0].UserName);
            Assert.Equal(90, students[0].Score);
            Assert.Equal("Park", students[2].UserName);
            Assert.Equal(77, students[2].Score);
        }
    }
}
