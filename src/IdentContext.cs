/*
 * Holds a read-only identity context that is filled from XML and written back to XML. LoadFromXml
 * copies an element's attributes into the private fields and then builds child objects through
 * ClassFactory, recursing into each one. WriteXml writes the same attributes and then the
 * children. The static AciPropertyMeta and AciMoMeta fields describe each property and the class.
 * Apart from cDn, which a constructor can set, the private fields get values only from
 * LoadFromXml, because every public property has only a getter.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class IdentContext : ManagedObject
	{
		/// <summary>
		/// These fields keep the last value read from XML. An attribute that fails to convert goes
		/// into xtraProperty, so its field keeps its earlier value.
		/// </summary>
		private UInt32 allocSize;
		private string cDn;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private UInt32 svc;
		private UInt32 systemId;
		private byte systemType;
		/// <summary>
		/// All four low bits are set. MarkDirty copies this whole mask rather than flagging single
		/// fields.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;

		// Mo Naming parameterized constructors
		public IdentContext()
		{

		}

		public IdentContext(ManagedObject pMo)
		{
			// The parent is recorded here and this object is appended to the parent's list, so
			// both links are made together. cDn stays null until it is loaded.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public IdentContext(ManagedObject pMo, string cDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// cDn is the naming value that MakeRn formats. For example, cDn "abc" gives the rn
			// "ctx-[abc]".
			this.cDn = cDn;
		}

		public override void MarkDirty()
		{
			// This assigns rather than ORs the mask, so every tracked bit is set at once.
			this.dirtyMask0 = FLD_MASK0;
		}

		// Properties
		public static readonly AciPropertyMeta AllocSizeMeta = new AciPropertyMeta("AllocSize", "allocSize", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public UInt32 AllocSize
		{
			get
			{
				return this.allocSize;
			}
		}

		public static readonly AciPropertyMeta CDnMeta = new AciPropertyMeta("CDn", "cDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public string CDn
		{
			get
			{
				return this.cDn;
			}
		}

		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295" }
		);

		public string LcOwn
		{
			get
			{
				return this.lcOwn;
			}
		}

		/// <summary>
		/// The pattern takes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
		/// seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295" }
		);

		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			0, 256, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		/// <summary>
		/// Status is the only ReadWrite property. Its pattern takes up to three of created,
		/// modified and deleted separated by commas, e.g. "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
			null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295" }
		);

		public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public UInt32 Svc
		{
			get
			{
				return this.svc;
			}
		}

		public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public UInt32 SystemId
		{
			get
			{
				return this.systemId;
			}
		}

		public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
			null, null, null, new string[] {  }, new string[] {"0-4294967295" }
		);

		public byte SystemType
		{
			get
			{
				return this.systemType;
			}
		}

		/// <summary>
		/// The rn pattern ctx-{[CDn]} matches the format used by MakeRn. The last argument lists
		/// all ten property metas declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentContext", "identContext", "ctx-{[CDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] { "FaultInst", "IdentContextElement" },
			new[] {"admin"},
			new AciPropertyMeta[] { AllocSizeMeta, CDnMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta }
			);

		public static string[] AccessPrivilege = new string[]{"admin"};

		/// <summary>
		/// This only appends mo to the child list and records no parent on it, unlike the
		/// constructors. The cast fails if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}

		// Writer methods
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "identContext", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing, not even its
			// children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			// Attributes are written only for the All option, so the Dirty option gives a bare
			// element around the children.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("allocSize", System.Xml.XmlConvert.ToString(this.allocSize));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("cDn", this.cDn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, rn becomes dn with everything up to its last
				// slash outside square brackets removed. Group d counts bracket depth, and
				// (?(d)(?!)) rejects a slash inside brackets. For example, "uni/ctx-[a/b]" gives
				// "ctx-[a/b]". A dn with no such slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("svc", System.Xml.XmlConvert.ToString(this.svc));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("systemId", System.Xml.XmlConvert.ToString(this.systemId));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("systemType", System.Xml.XmlConvert.ToString(this.systemType));
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		// Loader methods
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is read here because it only applies while the reader is on the
			// element node, before it moves to the attributes.
			bool fIsEmptyMo = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch(r.Name)
					{
						case "allocSize":
							// Text that is not a number, or is out of range, throws. The catch
							// then keeps the raw string in xtraProperty.
							this.allocSize = XmlConvert.ToUInt32(r.Value);
							break;
						case "cDn":
							this.cDn = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "rn":
							// This uses dn only if the dn attribute came earlier in the element;
							// otherwise the empty value is stored.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "svc":
							this.svc = XmlConvert.ToUInt32(r.Value);
							break;
						case "systemId":
							this.systemId = XmlConvert.ToUInt32(r.Value);
							break;
						case "systemType":
							// Values above 255 overflow a byte and are handled by the catch.
							this.systemType = XmlConvert.ToByte(r.Value);
							break;
						default:
							// Unknown attributes are kept under a name whose first character is
							// upper-case.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
							break;
					}
				}
				catch
				{
					// Not applicable object
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
				}

			}
			// An empty element has no children or end tag, so reading on would consume the
			// parent's nodes.
			if(fIsEmptyMo)
				return;
			while (r.Read())
			{
				// Nested end tags are consumed by the child's own LoadFromXml, so this one is this
				// element's own end tag.
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// A null cDn gives "ctx-[]".
			return String.Format("ctx-[{0}]", cDn);
		}

		public string MakePDn()
		{
			// String.Format with no arguments returns the format text, so the result is the
			// literal text None.
			return String.Format("None");
		}
	}
}
