/*
 * Represents one "spanAcct" managed object as read-only string and unsigned fields, filled from
 * and written back to XML, with child objects kept in a list. LoadFromXml reads the element's
 * attributes into fields, keeps unknown or unparsable ones as extra properties, and then builds
 * each nested element through ClassFactory and lets it load itself. WriteXml writes the fields
 * back as attributes, followed by the children. MarkDirty and the dirty check make WriteXml emit
 * nothing unless the object is dirty. The static metadata describes each property's type, access
 * and allowed values.
 */
using System.Collections.Generic;
using System.Xml;
namespace Calranex.Aci
{
	public class SpanAcct : ManagedObject
	{
		#region Constructors
		public SpanAcct ()
		{}
		/// <summary>
		/// Links both ways: the parent is recorded first, then this object registers itself in the
		/// parent's collection.
		/// </summary>
		public SpanAcct(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		#region Properties
		public override void MarkDirty()
		{
			// 15u sets only bits 0 to 3 of the mask and clears any higher bits, replacing whatever
			// was there before.
			dirtyMask0 = FLD_MASK0;
			
		}
		public string AdminSt { get { return adminSt; } }
		protected internal string ChildAction { get { return childAction; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string MonPolDn { get { return monPolDn; } }
		public string Name { get { return name; } }
		public string OperErr { get { return operErr; } }
		public string OperSt { get { return operSt; } }
		public uint SessionId { get { return sessionId; } }
		public uint SessionNum { get { return sessionNum; } }
		public uint SourceId { get { return sourceId; } }
		#endregion
		#region Add, WriteXml, LoadFromXml, MakePDn Methods
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "spanAcct", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, a clean object writes nothing at all, not even its children.
			// A dirty object writes the element with no attributes, because every attribute below
			// is written only for All.
			if((option == WriteXmlOption.Dirty) && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("adminSt", adminSt);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operErr", operErr);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("operSt", operSt);
			// When rn is empty, it is derived from dn by deleting everything up to the last slash
			// that is not inside square brackets. The balancing group d counts open brackets, and
			// the conditional allows a match only at depth zero. For example, "sys/acct-[a/b]"
			// gives "acct-[a/b]". A dn with no top-level slash does not match, so it is returned
			// unchanged.
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sessionId", XmlConvert.ToString(sessionId));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sessionNum", XmlConvert.ToString(sessionNum));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("sourceId", XmlConvert.ToString(sourceId));
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			
			// Children are written inside this element, before its end tag, and receive the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before the reader moves onto the attributes, because the reader then no longer
			// reports the element itself.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Attributes are handled in document order, and each one overwrites any value
					// from an earlier load.
					switch (r.Name)
					{
						case "adminSt":
							adminSt = r.Value;
							break;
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
						case "monPolDn":
							monPolDn = r.Value;
							break;
						case "name":
							name = r.Value;
							break;
						case "operErr":
							operErr = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "rn":
							// The fallback uses whatever dn holds at this point. It only works as
							// intended if the dn attribute came earlier in the element, or was set
							// by a previous load.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "sessionId":
							// XmlConvert.ToUInt32 throws on negative, non-numeric or too-large
							// values. The catch below then takes over.
							sessionId = XmlConvert.ToUInt32(r.Value);
							break;
						case "sessionNum":
							sessionNum = XmlConvert.ToUInt32(r.Value);
							break;
						case "sourceId":
							sourceId = XmlConvert.ToUInt32(r.Value);
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unrecognised attributes are stored under the name with its first
							// character upper-cased.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// A value that fails to parse, such as a non-numeric sessionId, is kept as an
					// extra property instead of aborting the load, and the field keeps its
					// previous value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
				// A self-closing element has no content and no end tag, so reading further would
				// consume the parent's nodes.
				if (empty)
					return;
				while (r.Read())
				{
					// Each child's LoadFromXml consumes its own subtree, so the first end tag seen
					// here belongs to this element.
					if (r.NodeType == XmlNodeType.EndElement)
						break;
					// Text, whitespace and comments between children are skipped.
					if (r.NodeType != XmlNodeType.Element)
						continue;
				
				// The child is added to the list before it loads, so it is kept even if its own
				// load fails partway through.
				AciBase aci = ClassFactory.CreateObject(r.Name);child.Add(aci);aci.LoadFromXml(r, Acihandle);
				}
		}
		
		public string MakePDn()
		{
			// Format with no arguments returns the text as it is, so the parent dn is always the
			// constant "sys".
			return string.Format("sys");
		}
		#endregion
		#region Class Data
		public static string[] AccessPrivilege = {"admin"};
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled" }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a date, a "T", a 24-hour time, an optional three-digit fraction and
		/// an optional "+hh:mm" offset. It is not anchored at either end.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows up to five codes each followed by a comma, then at most one more, so a value
		/// holds no more than six listed codes.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SessionIdMeta = new AciPropertyMeta("SessionId", "sessionId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SessionNumMeta = new AciPropertyMeta("SessionNum", "sessionNum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SourceIdMeta = new AciPropertyMeta("SourceId", "sourceId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Same shape as the operErr pattern, allowing at most three comma-separated status words.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Ties together the class name, the XML element name, the child class names it lists, the
		/// admin privilege and all thirteen property descriptors above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SpanAcct","spanAcct", "acct", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst" }, new string[] {"admin" }, new AciPropertyMeta[] {AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, SessionIdMeta, SessionNumMeta, SourceIdMeta, StatusMeta});
		#endregion
		#region Private Implementation
		private string adminSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;
		private string operSt;
		private uint sessionId;
		private uint sessionNum;
		private uint sourceId;
		/// <summary>
		/// Bit mask that MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 =
							15u;
		/// <summary>
		/// Keys mix hyphenated names with camelCase names, and the indexes run from 0 to 10.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>() {{ "session-id", 0 }, { "adminSt", 1 }, { "name", 2 }, { "mon-pol-dn", 3 }, { "session-num", 4 }, { "oper-err", 5 }, { "operSt", 6 }, { "lc-own", 7 }, { "child-action", 8 }, { "mod-ts", 9 }, { "source-id", 10 } };
		#endregion
	}
}
