/*
 * Models an entry named by a 16-bit code and a 64-bit unsigned value, as a managed object that is
 * read from and written to XML. LoadFromXml fills the private fields from attributes, puts unknown
 * or unparsable attributes into the inherited extra-property store, and builds child objects
 * through ClassFactory. WriteXml writes the same fields back as attributes, then hands the
 * children to the inherited writer. Code and value feed both MakeRn and the naming pattern in
 * Meta, so the two must stay in step.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;
	
	public class DhcptlvUInt64: ManagedObject
	{
		/// <summary>
		/// Mask that MarkDirty copies into dirtyMask0; DhcptlvpolComplex uses the same value.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
	
		public DhcptlvUInt64()
		{
		}

		/// <summary>
		/// Links both ways: first records pMo as the parent, then registers this object with pMo,
		/// so a null pMo throws by the AddManagedObject call at the latest.
		/// </summary>
		public DhcptlvUInt64(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
		// Plain assignment rather than OR, so any bits set earlier are replaced by FLD_MASK0.
		dirtyMask0 = FLD_MASK0;
		}


		private string childAction;


		/// <summary>
		/// The action taken on child object(s) belonging to this object.
		/// </summary>
		protected internal  string ChildAction{
			get
			{
				return childAction;
			}
		}


		/// <summary>
		/// UINT64
		/// </summary>
		private ushort code;

		public  ushort Code
		{
			get
			{
				return code;
			}
		}


		/// <summary>
		/// System update time.
		/// </summary>
		private string modTs;

		public  string ModTs
		{
			get
			{
				return modTs;
			}
		}


		/// <summary>
		/// 64-bit unsigned option.
		/// </summary>
		private ulong value;

		public  ulong Value
		{
			get
			{
				return value;
			}
		}


        /// <summary>
        /// Appends to the inherited child list without setting a parent link, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dhcptlvUInt64", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With Dirty on a clean object nothing is written, children included; with All every
			// attribute is written; with any other option the element gets no attributes, but its
			// children still go through childWriteXml.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return ;

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("code", XmlConvert.ToString(code));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			// When rn is empty, the regex drops everything up to the last slash outside square
			// brackets, so a dn of "uni/x/uint64-3-val-10" gives "uint64-3-val-10".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("value", XmlConvert.ToString(value));

			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before MoveToNextAttribute, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;

						case "code":
							this.code = XmlConvert.ToUInt16(r.Value);
							break;

						case "dn":
							this.dn = r.Value;
							break;

						case "modTs":
							this.modTs = r.Value;
							break;

						case "rn":
							// Only uses dn if the dn attribute came earlier in the element; if rn
							// comes first and is empty, it stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						case "value":
							// A value that is not a valid unsigned 64-bit number throws, and the
							// catch below keeps the raw text instead.
							this.value = XmlConvert.ToUInt64(r.Value);
							break;

						default:
							// Unknown names get their first letter upper-cased as the key; if Add
							// throws, the catch writes through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Catches parse failures from the typed cases (for example a code of "70000",
					// which overflows ushort) as well as a failed Add, and stores the raw string,
					// overwriting any entry with that key.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	
				}
			}
			if (empty) return ;
			// Walks only the direct children: each element is built by name and loads its own
			// subtree, the end tag of this element ends the loop, and text or other nodes are
			// skipped.
			while (r.Read())
			{
				if( r.NodeType == XmlNodeType.EndElement)
 					break;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase p = ClassFactory.CreateObject(r.Name);
				child.Add(p);
				p.LoadFromXml(r, Acihandle);
			}
		}


		public  override string MakeRn() {
			// For code 3 and value 10 this gives "uint64-3-val-10", the same shape as the pattern
			// passed to Meta.
			return string.Format("uint64-{0}-val-{1}", code.ToString(), value.ToString());
		}

		public string MakePDn()
		{
			// Returns the literal text "None" whatever the object's state.
			return string.Format("None");
		}


		/// <summary>
		/// Same two privilege names as in Meta below, but held in a separate array.
		/// </summary>
		public static string[] AccessPrivilege = {@"access-protocol-l3",@"admin"};
		public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {@"0-4294967295"});

		/// <summary>
		/// The naming pattern must match MakeRn; the property list covers every attribute WriteXml
		/// writes except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvUInt64", "dhcptlvUInt64", "uint64-{code}-val-{value}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {@"access-protocol-l3",@"admin"}, new AciPropertyMeta[] {CodeMeta,DnMeta,ModTsMeta,RnMeta,StatusMeta,ValueMeta} );
	}
}
