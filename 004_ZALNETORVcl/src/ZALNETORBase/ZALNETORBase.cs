/*
 * Declares two event delegate types: one reports an integer Index, and the other passes a Cancel
 * flag by reference so that handlers can set it.
 */
using System;
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORTypes;
namespace ZALNETOR.Vcl.ZALNETORBase
{
	public delegate void TLMDIndexEvent(object Sender, int Index);

	public delegate void TLMDStandardEvent(object Sender, ref bool Cancel);
}
