/*
 * Models a composite entry named by a 16-bit code and a 32-bit id, as a managed object that is
 * read from and written to XML. LoadFromXml reads its attributes into private fields, keeps
 * unknown or unparsable attributes in the inherited extra-property store, and builds any nested
 * elements through ClassFactory into the child list. WriteXml writes the fields back and then the
 * children. MakeRn and the naming pattern in Meta both come from code and id. Meta also lists
 * seven Dhcptlvpol class names, which DhcptlvUInt64 leaves empty.
 */
namespace Calranex.Aci
{
	using System;
	using System.Xml;
	
	public class DhcptlvpolComplex: ManagedObject
	{
		/// <summary>
		/// Mask that MarkDirty copies into dirtyMask0; it matches the one in DhcptlvUInt64.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
	
		public DhcptlvpolComplex()
		{
		}

		/// <summary>
		/// Sets the parent first, then registers with it, so the object is known to pMo as soon as
		/// construction ends; a null pMo throws by AddManagedObject at the latest.
		/// </summary>
		public DhcptlvpolComplex(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
		// Replaces the whole mask rather than adding bits to it.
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
		/// complex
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
		/// Identifier
		/// </summary>
		private uint id;

		public  uint Id
		{
			get
			{
				return id;
			}
		}


		/// <summary>
		/// Written and read as plain text; the allowed words are listed in LcOwnMeta, but loading
		/// does not check against them.
		/// </summary>
		private string lcOwn;

		public  string LcOwn
		{
			get
			{
				return lcOwn;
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
        /// Adds to the inherited child list without giving the child a parent, so WriteXml will
        /// output it but the child does not point back.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dhcptlvpolComplex", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Dirty on a clean object skips the element and its children; only All writes
			// attributes, and any other option writes a bare element that still holds its
			// children.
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
				w.WriteAttributeString("id", XmlConvert.ToString(id));

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);

			// An empty rn is derived from dn by removing all text up to the last slash outside
			// square brackets; "uni/a/complex-5-id-7" gives "complex-5-id-7".
			if (option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

			if (option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);

			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Must be captured before moving onto the attributes, because IsEmptyElement refers to
			// the reader's current node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					// Each attribute is handled on its own, so one bad value does not stop the
					// rest from loading.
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

						case "id":
							// An id that is negative or above 4294967295 throws here and falls to
							// the catch.
							this.id = XmlConvert.ToUInt32(r.Value);
							break;

						case "lcOwn":
							this.lcOwn = r.Value;
							break;

						case "modTs":
							this.modTs = r.Value;
							break;

						case "rn":
							// Derivation only works if dn was read earlier in this same element or
							// set before loading.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;

						case "status":
							this.status = r.Value;
							break;

						default:
							// Key is the attribute name with its first letter upper-cased; if Add
							// throws, the catch below sets the same key through the indexer.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Keeps the raw string for any attribute whose conversion or Add failed, so a
					// bad code leaves the code field unchanged at its earlier value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
	
				}
			}
			if (empty) return ;
			// Reads until this element's end tag; each child element is created by name, added
			// before it loads, and then reads its own subtree.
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
			// For code 5 and id 7 this gives "complex-5-id-7"; value children do not affect the
			// name.
			return string.Format("complex-{0}-id-{1}", code.ToString(), id.ToString());
		}

		public string MakePDn()
		{
			// Constant result; it does not use dn or the parent.
			return string.Format("None");
		}


		public static string[] AccessPrivilege = {@"access-protocol-l3",@"admin"};
		public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {@"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {@"0-4294967295"});

		/// <summary>
		/// Naming pattern uses code and id, matching MakeRn; the property list has every written
		/// attribute except childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcptlvpolComplex", "dhcptlvpolComplex", "complex-{code}-id-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DhcptlvpolIp","DhcptlvpolMac","DhcptlvpolText","DhcptlvpolUByte","DhcptlvpolUInt16","DhcptlvpolUInt32","DhcptlvpolUInt64"}, new string[] {@"access-protocol-l3",@"admin"}, new AciPropertyMeta[] {CodeMeta,DnMeta,IdMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta} );
	}
}
