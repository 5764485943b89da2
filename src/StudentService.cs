using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace WpfApplication7
{
    public static class StudentService
    {
        /// <summary>
        /// Reads the students from Students.xml, which ships next to the program.
        /// </summary>
        public static List<Student> RetrieveStudentList()
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Students.xml");
            using (var stream = File.OpenRead(path))
            {
                return (List<Student>)new XmlSerializer(typeof(List<Student>)).Deserialize(stream);
            }
        }
    }
}
