/*
 * Applies arguments in order to one PatientInfo: name=value sets a property, and a bare name calls
 * that method and prints its results.
 */
using System;
using JMPATIENTINFOLib;

IPatientInfo patientInfo = new PatientInfo();
foreach (string argument in args)
{
  // The limit of 2 keeps any later '=' inside the value.
  string[] parts = argument.Split('=', 2);
  if (parts.Length == 2)
  {
    typeof(IPatientInfo).GetProperty(parts[0]).SetValue(patientInfo, parts[1]);
  }
  else
  {
    typeof(IPatientInfo).GetMethod(argument).Invoke(patientInfo, null);
    Console.WriteLine($"{argument}: {patientInfo.sReturnValue} {patientInfo.strInformationFrom3DX}");
  }
}
