/*
 * Holds the state object at "ac/fsmSt", with three node counters and a state name, and moves it to
 * and from XML. Counter and state setters flag bits in the inherited dirtyMask0. WriteXml tests
 * those bits, so the Dirty option writes only changed attributes. LoadFromXml sets fields straight
 * from attributes, keeps unknown or unparsable attributes in xtraProperty, and builds nested
 * elements through ClassFactory. Meta names DbgAcFsmNodeSt as the child class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
	public class DbgAcFsmSt : ManagedObject
	{
		private string childAction;
		private string lcOwn;
		private string modTs;
		private uint nodesPendngCnt;
		private uint nodesRcvdCnt;
		private uint nodesSentCnt;
		private string st;
		private ushort uid;
		/// <summary>
		/// The three counters and the state take bits 0x10 to 0x80. WriteXml reads 0x01, 0x02, 0x04
		/// and 0x08 for dn, rn, status and the extra properties.
		/// </summary>
		private const uint FLD_MASK0_NODESPENDNGCNT = 0x10u;
		private const uint FLD_MASK0_NODESRCVDCNT = 0x20u;
		private const uint FLD_MASK0_NODESSENTCNT = 0x40u;
		private const uint FLD_MASK0_st = 0x80u;
		/// <summary>
		/// MarkDirty sets every one of these bits, so a following Dirty write emits every
		/// mask-guarded attribute.
		/// </summary>
		private const uint FLD_MASK0 = 0xFFu;
		public static string[] AccessPrivilege = new[]{
			"admin",
		};
		public DbgAcFsmSt()
		{
		}

		/// <summary>
		/// Records the parent first, then registers with it, so the object is in the parent's tree
		/// once construction returns.
		/// </summary>
		public DbgAcFsmSt(ManagedObject pMo)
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

		public UInt32 NodesPendngCnt
		{
			get
			{
				return this.nodesPendngCnt;
			}
			set
			{
				this.nodesPendngCnt = value;
				// Each counter setter only stores and flags; nothing here keeps the three counters
				// consistent with each other or with the child list.
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NODESPENDNGCNT;
			}
		}

		public UInt32 NodesRcvdCnt
		{
			get
			{
				return this.nodesRcvdCnt;
			}
			set
			{
				this.nodesRcvdCnt = value;
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NODESRCVDCNT;
			}
		}

		public UInt32 NodesSentCnt
		{
			get
			{
				return this.nodesSentCnt;
			}
			set
			{
				this.nodesSentCnt = value;
				this.dirtyMask0 = this.dirtyMask0 | FLD_MASK0_NODESSENTCNT;
			}
		}

		[RegularExpression("^(Disabled|FlipB0ToB1|FlipB1ToB0|ReadAndClearB0|ReadAndClearB1|Unknown|WaitB0DrainTime|WaitB1DrainTime|WaitForFlipToB0Tmr|WaitForFlipToB1Tmr|defaultValue)$")]
		public string St
		{
			get
			{
				return this.st;
			}
			set
			{
				// Throws ValidationException for any value outside the eleven names in the
				// attribute above, leaving field and mask unchanged; null and empty strings pass.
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

		/// <summary>
		/// Appends to the child list directly, without the SetParentManagedObject call the
		/// parent-taking constructor makes.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// Delegates with the fixed element name dbgAcFsmSt.
			WriteXml(w, "dbgAcFsmSt", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// Nothing is written for a Dirty request on a clean object. Example: after setting
			// NodesSentCnt and St, dirtyMask0 is 0xC0, so a Dirty write emits only nodesSentCnt
			// and st, then the children.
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
			// Each counter is skipped when a raw value under its name sits in xtraProperty, so it
			// is written once, by the extra-property loop, not twice.
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODESPENDNGCNT) != 0) && !xtraProperty.ContainsKey("NodesPendngCnt"))
			{
				w.WriteAttributeString("nodesPendngCnt", XmlConvert.ToString(this.nodesPendngCnt));
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODESRCVDCNT) != 0) && !xtraProperty.ContainsKey("NodesRcvdCnt"))
			{
				w.WriteAttributeString("nodesRcvdCnt", XmlConvert.ToString(this.nodesRcvdCnt));
			}
			if ((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODESSENTCNT) != 0) && !xtraProperty.ContainsKey("NodesSentCnt"))
			{
				w.WriteAttributeString("nodesSentCnt", XmlConvert.ToString(this.nodesSentCnt));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02u) != 0)
			{
				// An empty rn with a known dn is derived by removing everything up to the last
				// slash outside brackets: "ac/fsmSt" gives "fsmSt".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn)
					? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
					: this.rn);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_st) != 0)
			{
				w.WriteAttributeString("st", this.st);
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04u) != 0)
			{
				w.WriteAttributeString("status", status);
			}
			// uid only appears on a full write without a raw Uid override.
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08u) != 0)
			{
				foreach (var attributeKey in this.xtraProperty.Keys)
				{
					// Upper-cased keys from the load are turned back into attribute names by
					// lowering the first letter.
					w.WriteAttributeString(Utils.FirstCharLower(attributeKey), this.xtraProperty[attributeKey]);
				}
			}
			// Children go inside this element, before WriteEndElement, with the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured first, since the reader on an attribute no longer reports whether the
			// element is self-closing.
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

						case "nodesPendngCnt":
							// Text that is not an unsigned 32-bit number makes XmlConvert throw,
							// and the catch stores it raw.
							nodesPendngCnt = XmlConvert.ToUInt32(r.Value);
							break;

						case "nodesRcvdCnt":
							nodesRcvdCnt = XmlConvert.ToUInt32(r.Value);
							break;

						case "nodesSentCnt":
							nodesSentCnt = XmlConvert.ToUInt32(r.Value);
							break;

						case "rn":
							// Relies on dn having been read earlier in the same element; if it was
							// not, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)
								? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
								: r.Value;
							break;

						case "st":
							// Direct assignment bypasses the St setter's check and leaves the
							// dirty mask untouched.
							st = r.Value;
							break;

						case "status":
							status = r.Value;
							break;

						case "uid":
							uid = XmlConvert.ToUInt16(r.Value);
							break;

						default:
							// A repeated attribute name makes Add throw, and the catch then
							// overwrites, keeping the last value.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Failed conversions and duplicates are kept as raw text under the upper-cased
					// attribute name.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Self-closing elements have no content or end tag, so loading ends with the
			// attributes.
			if (isEmpty)
			{
				return;
			}

			// Each nested element is built by ClassFactory from its name and consumes its own
			// subtree; the loop ends at this element's end tag.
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

		public string MakePDn()
		{
			// Returns only the parent DN. No MakeRn override appears here, and Meta gives the
			// fixed rn "fsmSt", which together form "ac/fsmSt".
			var t_pdn = "ac";
			return t_pdn;
		}

		#region ' Meta '
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta NodesPendngCntMeta = new AciPropertyMeta("NodesPendngCnt", "nodesPendngCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta NodesRcvdCntMeta = new AciPropertyMeta("NodesRcvdCnt", "nodesRcvdCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta NodesSentCntMeta = new AciPropertyMeta("NodesSentCnt", "nodesSentCnt", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StMeta = new AciPropertyMeta("St", "st", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"Disabled", "FlipB0ToB1", "FlipB1ToB0", "ReadAndClearB0", "ReadAndClearB1", "Unknown", "WaitB0DrainTime", "WaitB1DrainTime", "WaitForFlipToB0Tmr", "WaitForFlipToB1Tmr", "defaultValue"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Lists DbgAcFsmNodeSt as the only child class and "fsmSt" as the fixed rn, alongside the
		/// property descriptions and the admin privilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgAcFsmSt", "dbgAcFsmSt", "fsmSt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"DbgAcFsmNodeSt"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, NodesPendngCntMeta, NodesRcvdCntMeta, NodesSentCntMeta, RnMeta, StMeta, StatusMeta, UidMeta});
		#endregion ' Meta '

	}
}
