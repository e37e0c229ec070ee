/*
 * Holds one ticket purchase (purchase and effective time, term in days, transaction and product
 * ids) and turns lists of them into Base64 text and back with BinaryFormatter. GetObjectData and
 * the serialization constructor write and read the five fields under their property names, and
 * Decode reads back through a binder that resolves only three types.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

namespace LibBizInAppBilling
{
	[Serializable]
	public class MFPayingMemberInfo: ISerializable
	{
		public DateTime PurchaseTime { get; set; }
		public DateTime EfectiveTime { get; set; }
		public int Term { get; set; }
		public string TransactionId { get; set; }
		public string ProductId { get; set; }
		public MFPayingMemberInfo()
		{
		}

		/// <summary>
		/// Copies all five values from info.
		/// </summary>
		public MFPayingMemberInfo(MFPayingMemberInfo info)
		{
			PurchaseTime = info.PurchaseTime;
			EfectiveTime = info.EfectiveTime;
			Term = info.Term;
			TransactionId = info.TransactionId;
			ProductId = info.ProductId;
		}
		/// <summary>
		/// The keys read here must match those written in GetObjectData.
		/// </summary>
		public MFPayingMemberInfo(SerializationInfo info, StreamingContext context)
		{
			PurchaseTime = info.GetDateTime ("PurchaseTime");
			EfectiveTime = info.GetDateTime ("EfectiveTime");
			Term = info.GetInt32 ("Term");
			TransactionId = info.GetString ("TransactionId");
			ProductId = info.GetString ("ProductId");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue ("PurchaseTime", PurchaseTime);
			info.AddValue ("EfectiveTime", EfectiveTime);
			info.AddValue ("Term", Term);
			info.AddValue ("TransactionId", TransactionId);
			info.AddValue ("ProductId", ProductId);
		}
		static public List<MFPayingMemberInfo> Decode(string base64String)
		{
			// Invalid Base64 throws FormatException, and a type outside the binder's list throws
			// SerializationException.
			var stream = new MemoryStream (Convert.FromBase64String (base64String));
			var format = new BinaryFormatter ();
			format.Binder = new PayingMemberInfoBinder ();
			stream.Position = 0;
			return (List<MFPayingMemberInfo>)format.Deserialize (stream);

		}

		static public string Encode(List<MFPayingMemberInfo> list)
		{
			// Serializes without a binder, then rewinds and copies the whole stream into one
			// buffer for Base64.
			var stream = new MemoryStream ();
			var format = new BinaryFormatter ();
			format.Serialize (stream, list);
			stream.Position = 0;
			var buf = new byte[stream.Length];
			stream.Read (buf, 0, (int)stream.Length);
			return Convert.ToBase64String (buf);
		}

		private sealed class PayingMemberInfoBinder : SerializationBinder
		{
			private static readonly Type[] allowedTypes = {
				typeof(List<MFPayingMemberInfo>),
				typeof(MFPayingMemberInfo),
				typeof(MFPayingMemberInfo[])
			};

			/// <summary>
			/// Matches on full type name alone and ignores the assembly name.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (var type in allowedTypes) {
					if (type.FullName == typeName) {
						return type;
					}
				}
				throw new SerializationException ("Unexpected type: " + typeName);
			}
		}
	}
}
