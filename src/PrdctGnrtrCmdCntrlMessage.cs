/*
 * Carries one control message as a plain serializable record of an integer type code, optional
 * text and an optional object, with no checks on any of them.
 */
using System;

namespace SoldeMex
{
	/// <summary>
	/// Message object for sending control messages to the ProductGenerator
	/// </summary>
	[Serializable]
	public class PrdctGnrtrCmdCntrlMessage
	{
		#region Members.
		
		private int _msgType = 0;
		private string _infoString = null;
		/// <summary>
		/// When the message goes through runtime serialization, any object stored here must itself
		/// be serializable.
		/// </summary>
		private object _objectInfo = null;
		
		#endregion
		
		#region Properties
		
		public int MessageType
		{
			get { return _msgType; }
			set  {_msgType = value; }			
		}
		
		public string InfoString
		{
			get { return _infoString;}
			set  {_infoString = value;}
		}
		
		public object ObjectInfo
		{
			get { return _objectInfo;}
			set  {_objectInfo = value;}
		}
		
		#endregion
	}
}
