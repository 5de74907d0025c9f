/*
 * Holds one node's entry under the state object at "ac/fsmSt", named "nSt-<nodeId>", and moves it
 * to and from XML. Setters record each change as a bit in the inherited dirtyMask0. WriteXml reads
 * those bits, so the Dirty option emits just the changed attributes. LoadFromXml fills fields
 * straight from attributes without touching the mask, keeps unknown or unparsable attributes in
 * xtraProperty, and builds nested elements through ClassFactory. The static Meta fields describe
 * each property's XML name, type and access for the shared runtime.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	public class DbgAcFsmNodeSt : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private uint nodeId;
		private string rcvTm;
		private string sndTm;
		private string st;
		private ushort uid;
		/// <summary>
		/// Bits 0x10 to 0x80 flag this class's writable fields. WriteXml tests the low bits 0x01,
		/// 0x02, 0x04 and 0x08 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_NODEID = 0x10u;
		private const uint FLD_MASK0_RCVTM = 0x20u;
		private const uint FLD_MASK0_SNDTM = 0x40u;
		private const uint FLD_MASK0_st = 0x80u;
		/// <summary>
		/// Covers all eight bits, so after MarkDirty a Dirty write emits every mask-guarded
		/// attribute, as a full write would.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		public static string[] AccessPrivilege = new[]{
			"admin",
		};
		public DbgAcFsmNodeSt()
		{
		}

		/// <summary>
		/// Links both ways: the new object records its parent, then the parent adds it, so it sits
		/// in the parent's tree as soon as construction ends.
		/// </summary>
		public DbgAcFsmNodeSt(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public UInt32 NodeId
		{
			get
			{
				return this.nodeId;
			}
			set
			{
				this.nodeId = value;
				// Only the setter flags the field; LoadFromXml assigns nodeId directly, so loaded
				// values are not resent by a Dirty write.
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NODEID;
			}
		}

		public string RcvTm
		{
			get
			{
				return this.rcvTm;
			}
			set
			{
				this.rcvTm = value;
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_RCVTM;
			}
		}

		public string SndTm
		{
			get
			{
				return this.sndTm;
			}
			set
			{
				this.sndTm = value;
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_SNDTM;
			}
		}

		[RegularExpression("^(RespRcvd|Unknown|WaitingForResp|defaultValue)$")]
		public string St
		{
			get
			{
				return this.st;
			}
			set
			{
				// Throws ValidationException for a value outside the four names in the attribute
				// above, before the field or mask changes; RegularExpressionAttribute lets null
				// and empty strings through.
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "St" });
				this.st = value;
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_st;
			}
		}

		public UInt16 Uid
		{
			get
			{
				return this.uid;
			}
		}

		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "dbgAcFsmNodeSt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With Dirty and nothing flagged, no element is written at all. Example: after only
			// RcvTm is set, dirtyMask0 is 0x20, and a Dirty write emits the element with just the
			// rcvTm attribute, then the children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", childAction);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01u) != 0)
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
			// Skipped when LoadFromXml kept a raw NodeId in xtraProperty, so that text goes out
			// once, through the extra-property loop below, not twice.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODEID) != 0) && !xtraProperty.ContainsKey("NodeId"))
			{
				w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RCVTM) != 0)
			{
				w.WriteAttributeString("rcvTm", this.rcvTm);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
			{
				// When rn is empty but dn is set, rn is derived from dn. The pattern deletes
				// everything up to the last slash outside square brackets, so "ac/fsmSt/nSt-5"
				// gives "nSt-5" and "a/b-[x/y]" gives "b-[x/y]".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)
					? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
					: this.rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_SNDTM) != 0)
			{
				w.WriteAttributeString("sndTm", this.sndTm);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_st) != 0)
			{
				w.WriteAttributeString("st", this.st);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			// uid goes out only on a full write, and only when no raw Uid is held in xtraProperty.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
			{
				foreach (var attributeKey in this.xtraProperty.Keys)
				{
					// Keys were stored with the first letter upper-cased on load; lowering it
					// restores the attribute name.
					w.WriteAttributeString(Utils.FirstCharLower(attributeKey), this.xtraProperty[attributeKey]);
				}
			}
			// Children are written inside this element, before its end tag, using the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			var isEmpty = r.IsEmptyElement;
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

						case "nodeId":
							// XmlConvert throws on text that is not a whole number from 0 to
							// 4294967295; the catch below then keeps the raw text.
							nodeId = XmlConvert.ToUInt32(r.Value);
							break;

						case "rcvTm":
							rcvTm = r.Value;
							break;

						case "rn":
							// Derivation from dn works only if the dn attribute came earlier in
							// the element; otherwise an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
								? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
								: r.Value;
							break;

						case "sndTm":
							sndTm = r.Value;
							break;

						case "st":
							// Assigned directly, so a loaded state skips the check the St setter
							// applies.
							st = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// Add throws on a repeated name; the catch then overwrites, so the
							// last value wins.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Every failed parse or duplicate name ends here, keeping the raw value under
					// the upper-cased name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children or end tag to read.
			if (isEmpty)
			{
				return;
			}

			// Each child element is created from its XML name and loads its own subtree, so this
			// loop next meets a sibling or this element's end tag, where it stops.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase obj = ClassFactory.CreateObject(r.Name);
				child.Add(obj);
				obj.LoadFromXml(r,Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Example: nodeId 7 gives "nSt-7", matching the "nSt-{nodeId}" pattern in Meta.
			return string.Format("nSt-{0}", this.nodeId);
		}

		public string MakePDn()
		{
			// string.Format with no placeholders returns "fsmSt" unchanged, so the parent DN is
			// always "ac/fsmSt".
			var t_pdn = "ac" + "/" + string.Format("fsmSt","");
			return t_pdn;
		}

		#region ' Meta '
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Naming access marks nodeId as the value that forms the rn.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RcvTmMeta = new AciPropertyMeta("RcvTm", "rcvTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta SndTmMeta = new AciPropertyMeta("SndTm", "sndTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StMeta = new AciPropertyMeta("St", "st", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"RespRcvd", "Unknown", "WaitingForResp", "defaultValue"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Combines the property descriptions with the class name, XML name, rn pattern and the
		/// admin privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcFsmNodeSt", "dbgAcFsmNodeSt", "nSt-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, RcvTmMeta, RnMeta, SndTmMeta, StMeta, StatusMeta, UidMeta});
		#endregion ' Meta '

	}
}
