using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class DatetimeRtResDatetimeFormat  : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 15u;

		public DatetimeRtResDatetimeFormat()
		{
		}

		public DatetimeRtResDatetimeFormat(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);

		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}


		#region Properties

		protected internal string ChildAction { get { return childAction; } }

		public string LcOwn { get { return lcOwn; }  }

		public string ModTs { get { return modTs; }  }

		public string TCl { get { return tCl; }  }

		public string TDn { get { return tDn; }  }

		#endregion

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		#region Writing to XML

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{

			WriteXml(w, "datetimeRtResDatetimeFormat", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", tCl);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", tDn);
			}


			childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion

		#region Reading from XML

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			bool empty = r.IsEmptyElement;

			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rn":
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						default:
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
							break;
					}

				}
				catch(Exception e)
				{
					#if DEBUG
					Console.WriteLine(e.ToString());
					#endif
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty)
			{
				return;
			}

			while(r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase c = ClassFactory.CreateObject(r.Name);
				child.Add(c);
				c.LoadFromXml(r, Acihandle);
			}
		}
		#endregion


		#region Naming Information

		public string MakePDn()
		{
return string.Format(@"None");
		}

		#endregion

		#region Meta Information
		#region Properties

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never"}, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] { "defaultValue", "infraInfra", "unspecified" }, new string[] {  "0-4294967295" });

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[] {}, new string[] {  "0-4294967295" });

		#endregion

		public static readonly AciMoMeta Meta = new AciMoMeta("DatetimeRtResDatetimeFormat", "datetimeRtResDatetimeFormat", "rtresDatetimeFormat", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] {  "admin","fabric-protocol-mgmt" }, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
		public static string[] AccessPrivilege = new string[] { @"admin", @"fabric-protocol-mgmt" };
		#endregion
	}
}
