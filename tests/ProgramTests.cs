/*
 * Runs the Program assembly's entry point with console output captured, and uses reflection to
 * check the COM interface's GUID and DispIds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
  public class ProgramTests
  {
    private static readonly Assembly program = Assembly.Load("Program");

    [Fact]
    public void PrintsTheStatusOfEachCall()
    {
      StringWriter output = new StringWriter();
      // Console.SetOut redirects output for the whole process, not just for this test.
      Console.SetOut(output);
      string[] args = { "strPatientID=1001", "strPatientInformation=Doe^Jane", "CreatePatient", "strPatientID=1002", "OpenPatient" };
      program.EntryPoint.Invoke(null, new object[] { args });
      // Patient 1002 was never created, so OpenPatient returns 1 and empty text, which leaves a
      // trailing space before the newline.
      Assert.Equal("CreatePatient: 0 Doe^Jane\nOpenPatient: 1 \n", output.ToString());
    }

    [Fact]
    public void KeepsTheGuidAndDispIds()
    {
      Type patientInfo = program.GetType("JMPATIENTINFOLib.IPatientInfo");
      Assert.Equal(new Guid("8011C254-4C06-4B69-A591-1D966D0435A8"), patientInfo.GUID);
      Assert.Equal("1 1 2 2 3 4 5 7 8 9 10 12 12 14 14 15 15", string.Join(" ", patientInfo.GetMethods().Select(method => method.GetCustomAttribute<DispIdAttribute>().Value)));
    }
  }
}
