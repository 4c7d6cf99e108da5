/*
 * Application exception for the comm interfaces that carries an optional user name and stores it
 * with the serialized exception data, so the name survives serialization and deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace CommInterfaces
{
	[Serializable]
	public class CommInterfaceException: ApplicationException
	{
		string fUserName;

		public CommInterfaceException()
		{
		}
		public CommInterfaceException(string message): base(message)
		{
		}
		public CommInterfaceException(string message, Exception innerException): base(message, innerException)
		{
		}
		/// <summary>
		/// Reads the same "fUserName" key that GetObjectData writes, so the two key strings must
		/// stay identical.
		/// </summary>
		protected CommInterfaceException(SerializationInfo info, StreamingContext context): base(info, context)
		{
			if (info != null)
			{
				fUserName = info.GetString("fUserName");
			}
		}

		public string UserName
		{
			get
			{
				return fUserName;
			}
			set
			{
				fUserName = value;
			}
		}

		public override void  GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			if (info != null)
			{
				info.AddValue("fUserName", fUserName);
			}
		}
	}
}
