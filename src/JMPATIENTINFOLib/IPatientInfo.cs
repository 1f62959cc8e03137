/*
 * Declares a COM interface whose members are reached by dispatch ID. Its methods take no arguments
 * and return nothing, and its read-only properties hand values back to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace JMPATIENTINFOLib
{
  [ComImport]
  [TypeIdentifier]
  [Guid("8011C254-4C06-4B69-A591-1D966D0435A8")]
  public interface IPatientInfo
  {
    string strPatientID
    {
      // Getter and setter share one dispatch ID, as COM property get and put do, and BStr marshals
      // the .NET string as a COM BSTR.
      [DispId(1)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(1)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    string strPatientInformation
    {
      [DispId(2)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(2)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    [DispId(3)]
    void OpenPatient();

    [DispId(4)]
    void CreatePatient();

    [DispId(5)]
    void ChangePatient();

    [DispId(7)]
    void Close3DX();

    /// <summary>
    /// A short is blittable, so no MarshalAs is needed.
    /// </summary>
    short sReturnValue
    {
      [DispId(8)]
      get;
    }

    string strInformationFrom3DX
    {
      [DispId(9)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
    }

    [DispId(10)]
    void OpenPatientWithImageUID();

    string strImageUID
    {
      [DispId(12)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(12)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    string strStaffUID
    {
      [DispId(14)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(14)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }

    string strStaffPassword
    {
      [DispId(15)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [DispId(15)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
  }
}
