// Stand-in for the imaging program's COM server, which is not on this machine: it holds the
// patients in memory for the run, and keeps the staff sign-in and image UID only as set.
using System.Collections.Generic;

namespace JMPATIENTINFOLib
{
  public class PatientInfo : IPatientInfo
  {
    private readonly Dictionary<string, string> patients = new Dictionary<string, string>();

    public string strPatientID { get; set; }

    public string strPatientInformation { get; set; }

    public string strImageUID { get; set; }

    public string strStaffUID { get; set; }

    public string strStaffPassword { get; set; }

    public short sReturnValue { get; private set; }

    public string strInformationFrom3DX { get; private set; }

    public void CreatePatient()
    {
      Return(patients.TryAdd(strPatientID, strPatientInformation));
    }

    public void ChangePatient()
    {
      bool held = patients.ContainsKey(strPatientID);
      if (held)
      {
        patients[strPatientID] = strPatientInformation;
      }
      Return(held);
    }

    public void OpenPatient()
    {
      Return(patients.ContainsKey(strPatientID));
    }

    public void OpenPatientWithImageUID()
    {
      OpenPatient();
    }

    public void Close3DX()
    {
      sReturnValue = 0;
      strInformationFrom3DX = "";
    }

    private void Return(bool wentThrough)
    {
      sReturnValue = (short)(wentThrough ? 0 : 1);
      strInformationFrom3DX = wentThrough ? patients[strPatientID] : "";
    }
  }
}
