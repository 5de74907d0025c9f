/*
 * Holds one opflexODevCmdReq record that is named by three numbers: devId, sessId and cmdId.
 * LoadFromXml parses those three and the 64-bit id with XmlConvert, copies the string attributes
 * as text, routes unknown or unparseable attributes to xtraProperty, and builds each nested
 * element as a child through ClassFactory. WriteXml writes the same attributes, then the children.
 * MakeRn turns the three naming numbers into this object's relative name, and MakePDn gives "sys"
 * as the parent name. The static meta entries describe each attribute; the three naming ones are
 * marked Naming.
 */
using Calranex.Aci;
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	using Microsoft.CSharp.RuntimeBinder;
	using System;
	using System.Runtime.CompilerServices;
	using System.Xml;
	
	public class OpflexODevCmdReq : ManagedObject
	{
		private string childAction;
		/// <summary>
		/// One of the three numbers MakeRn joins into the relative name; set only by LoadFromXml.
		/// </summary>
		private uint cmdId;
		private uint devId;
		private ulong id;
		private string lcOwn;
		private string modTs;
		private string name;
		private string req;
		/// <summary>
		/// Middle part of the relative name, between "sess-" and "-cmd-".
		/// </summary>
		private uint sessId;
		/// <summary>
		/// Four low bits set, decimal 15, assigned whole by MarkDirty.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public OpflexODevCmdReq()
		{
		}
		
		/// <summary>
		/// Registers this object with pMo after recording pMo as its parent; pMo must not be null.
		/// </summary>
		public OpflexODevCmdReq(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public override void MarkDirty()
		{
			// Earlier bits in dirtyMask0 are overwritten, not merged.
			this.dirtyMask0 = FLD_MASK0;
		}
		
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
			
		}

		/// Opflex Command Id

		public uint CmdId
		{
			get
			{
				return this.cmdId;
			}
			
		}

		/// Opflex Device Identifier

		public uint DevId
		{
			get
			{
				return this.devId;
			}
			
		}

		/// A 64-bit unsigned value that the fabric engine automatically assigns to uniquely identify the Opflex Agent connecting to the fabric

		public ulong Id
		{
			get
			{
				return this.id;
			}
			
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
			
		}

		/// The timestamp of the last modification made by the ACI fabric engine right after a create, delete, or modify operation. If no modification has been made, this property is set to a default value of "never."

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
			
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			
		}

		/// Opflex Command Request

		public string Req
		{
			get
			{
				return this.req;
			}
			
		}

		/// Opflex Session Id

		public uint SessId
		{
			get
			{
				return this.sessId;
			}
			
		}

		public void AddChild(ManagedObject mo)
		{
			// No parent link is set; the cast throws for any object that is not an AciBase.
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			this.WriteXml(w, "opflexODevCmdReq", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Clean objects are skipped under Dirty; for dirty ones no attribute is written, since
			// each attribute below needs All.
			if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if ((option == WriteXmlOption.All))
			{
				// XmlConvert writes the number without culture formatting, matching the ToUInt32
				// used when reading.
				w.WriteAttributeString("cmdId", System.Xml.XmlConvert.ToString(this.cmdId));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("devId", System.Xml.XmlConvert.ToString(this.devId));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("name", this.name);
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("req", this.req);
			}
			if ((option == WriteXmlOption.All))
			{
				// Falls back to the tail of dn after the last slash outside square brackets; for
				// dn "sys/odcreq-1-sess-2-cmd-3" and an empty rn this writes
				// "odcreq-1-sess-2-cmd-3".
				w.WriteAttributeString("rn", ((System.String.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("sessId", System.Xml.XmlConvert.ToString(this.sessId));
			}
			if ((option == WriteXmlOption.All))
			{
				w.WriteAttributeString("status", this.status);
			}
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be read now; on an attribute node the reader reports false here.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cmdId":
							// Bad text for cmdId, devId, sessId or id throws FormatException or
							// OverflowException; the catch keeps the raw text in xtraProperty and
							// the field keeps its prior value.
							this.cmdId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "devId":
							this.devId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "req":
							this.req = r.Value;
							break;
						case "rn":
							// dn is used only when it was read before this attribute; otherwise an
							// empty rn stays empty.
							this.rn = ((System.String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
							break;
						case "sessId":
							this.sessId = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Adding a key that is already present throws, and the catch then
							// overwrites the stored value.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception e)
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
			}
			// Reads children until the first EndElement at this level; each element name goes to
			// ClassFactory and the new child reads its own subtree.
			while (r.Read())
			{
				if ((r.NodeType == System.Xml.XmlNodeType.EndElement))
				{
					return;
				}
				if ((r.NodeType != System.Xml.XmlNodeType.Element))
				{
					continue;
				}
				AciBase tChild = ClassFactory.CreateObject(r.Name);
				this.child.Add(tChild);
				tChild.LoadFromXml(r, Acihandle);
			}
		}
		
		public override string MakeRn()
		{
			// Uses the fields' current values, so with nothing loaded all three are 0 and the
			// result is "odcreq-0-sess-0-cmd-0"; with devId 1, sessId 2 and cmdId 3 it gives
			// "odcreq-1-sess-2-cmd-3".
			return string.Format("odcreq-{0}-sess-{1}-cmd-{2}", this.devId.ToString(), this.sessId.ToString(), this.cmdId.ToString());
		}
		
		public string MakePDn()
		{
			// Always "sys"; no field is used.
			return string.Format("sys");
		}
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Marked Naming along with DevId and SessId, the three values placed in the naming
		/// template of Meta.
		/// </summary>
		public static readonly AciPropertyMeta CmdIdMeta = new AciPropertyMeta("CmdId", "cmdId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta DevIdMeta = new AciPropertyMeta("DevId", "devId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ReqMeta = new AciPropertyMeta("Req", "req", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta SessIdMeta = new AciPropertyMeta("SessId", "sessId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
		/// <summary>
		/// The naming template's placeholders devId, sessId and cmdId follow the same order and
		/// text as MakeRn.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexODevCmdReq", "opflexODevCmdReq", "odcreq-{devId}-sess-{sessId}-cmd-{cmdId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] {CmdIdMeta, DevIdMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, ReqMeta, RnMeta, SessIdMeta, StatusMeta});
	}
}
