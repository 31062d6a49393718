/*
 * Holds one client's login data as plain get/set properties over private fields, with no checks
 * and no link kept between the fail count, the fail date and the lock flag.
 */
using System;

namespace ALSAZO.Eksp.Common.Authentication
{
	public class EKSPClient
	{
		/// <summary>
		/// Nullable, so an unset ID stays null rather than zero; the same holds for the fail count.
		/// </summary>
		int? _ID;
		string _UserName;
		string _Password;
		DateTime? _LastFailLoginDate;
		int? _FailLoginCount;
		bool _IsLockedOut;

		public int? ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public string UserName
		{
			get { return _UserName; }
			set { _UserName = value; }
		}
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}
		public DateTime? LastFailLoginDate
		{
			get { return _LastFailLoginDate; }
			set { _LastFailLoginDate = value; }
		}
		public int? FailLoginCount
		{
			get { return _FailLoginCount; }
			set { _FailLoginCount = value; }
		}
		public bool IsLockedOut
		{
			get { return _IsLockedOut; }
			set { _IsLockedOut = value; }
		}
	}
} 
