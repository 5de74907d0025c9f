/*
 * Holds one identCachedElement record, named by the DN of its requester, and converts it to and
 * from XML. LoadFromXml fills the private fields and the inherited dn, rn and status from
 * attributes, and puts unknown or unparsable attributes into xtraProperty. It then builds each
 * nested element through ClassFactory and lets that element read itself. WriteXml writes the same
 * values back and then the children through childWriteXml. The fields have getters only, so apart
 * from the constructor that takes requesterDn, loading XML is how they get values, and MakeRn
 * derives the relative name from requesterDn.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
	#region CLASS
	
	public class IdentCachedElement : ManagedObject
	{
		private string age;
		private string childAction;
		private ulong id;
		private string lcOwn;
		private string modTs;
		private string requesterDn;
		/// <summary>
		/// All four low bits are set, and MarkDirty copies this whole mask into dirtyMask0 rather
		/// than setting one bit per changed field.
		/// </summary>
		private const uint FLD_MASK0 = 0xF;
		
		public IdentCachedElement() : base()
		{}
		
		/// <summary>
		/// Links both ways: pMo is recorded as the parent first, then this object is registered
		/// among pMo's children; a null pMo fails at the latest on the AddManagedObject call.
		/// </summary>
		public IdentCachedElement(ManagedObject pMo) : base ()
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}

		/// <summary>
		/// Works like the parent constructor but also sets requesterDn, the only Naming property,
		/// so MakeRn gives a usable name right away.
		/// </summary>
		public IdentCachedElement(ManagedObject pMo, string requesterDn) : base ()
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
			this.requesterDn = requesterDn;
		}

		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		public string Age
		{
			get
			{
				return this.age;
			}
		}
		internal protected string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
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
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		public string RequesterDn
		{
			get
			{
				return this.requesterDn;
			}
		}
		/// <summary>
		/// Appends mo to the inherited child list only; unlike the constructors, it sets no parent
		/// link on mo.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			this.child.Add (mo);
		}

		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w,"identCachedElement", option);
		}

		/// <summary>
		/// Under Dirty, an object that is not dirty writes nothing, not even its children.
		/// Otherwise the element is opened, but attribute values are written only for All, so any
		/// other option produces a bare start tag followed by what childWriteXml emits.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option = WriteXmlOption.All) 
		{
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "age", age);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
				// Because id is a ulong, XmlConvert writes its invariant decimal text, the same
				// form that ToUInt64 reads back in LoadFromXml.
				w.WriteAttributeString( "id", System.Xml.XmlConvert.ToString(id));
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "requesterDn", requesterDn);
            }
            if (option == WriteXmlOption.All)
            {
				// When rn is unset but dn is known, rn is derived from dn. The pattern matches
				// greedily from the start, counts square brackets with the balancing group d, and
				// accepts a match only if it ends at a slash outside all brackets, so everything
				// up to the last top-level slash is removed. For example,
				// "uni/userext/req-[uni/a]" gives "req-[uni/a]".
				w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "status", status);
            }
			// Children are written after the attributes and before the end tag, so they nest
			// inside this element.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is read before moving to attributes, because once the reader sits on an
			// attribute IsEmptyElement is false, and a self-closing element would then enter the
			// child loop.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any exception in the switch, such as XmlConvert.ToUInt64 rejecting a non-numeric
				// or negative id, lands in the catch, which stores the raw value in xtraProperty
				// under the capitalised name; id then keeps its earlier value.
				try 
				{
					switch (r.Name)
					{
						case "age":
						{
							this.age = r.Value;
							break;
						}
						case "childAction":
						{
							this.childAction = r.Value;
							break;
						}
						case "dn":
						{
							this.dn = r.Value;
							break;
						}
						case "id":
						{
							this.id = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						}
						case "lcOwn":
						{
							this.lcOwn = r.Value;
							break;
						}
						case "modTs":
						{
							this.modTs = r.Value;
							break;
						}
						case "requesterDn":
						{
							this.requesterDn = r.Value;
							break;
						}
						case "rn":
						{
							// This uses dn as read so far, so the derivation applies only when the
							// dn attribute comes before rn; an empty rn seen earlier stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						}
						case "status":
						{
							this.status = r.Value;
							break;
						}
						default :
						{
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
							break;
						}
					}
				}
				catch
				{
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmptyElement)
			{
				return;
            }
			// Each child element is built by ClassFactory from its element name and reads its own
			// subtree, so the first EndElement reached here closes this element and leaves the
			// reader on it. Text, comments and whitespace are skipped.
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
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add ((AciBase)child);
				child.LoadFromXml(r,Acihandle);
			}
		}

		/// <summary>
		/// Builds the "req-[...]" form: requesterDn "uni/a" gives "req-[uni/a]", and a null
		/// requesterDn formats as empty, giving "req-[]".
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("req-[{0}]",requesterDn);
		}

		public string MakePDn()
		{
			// Returns the literal text "None" whatever the object holds.
			return string.Format("None");
		}

		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Status is the only ReadWrite property, RequesterDn is the only Naming one, and the rest
		/// are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AgeMeta = new AciPropertyMeta("Age", "age", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-2"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23,
		/// minutes and seconds, then an optional three-digit fraction and an optional +hh:mm
		/// offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RequesterDnMeta = new AciPropertyMeta("RequesterDn", "requesterDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted joined by commas; every
		/// part is optional, so the empty string matches too.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The class metadata combines the naming template built around RequesterDn, OutputOnly
		/// access, an empty first name list, the admin privilege and all eight property
		/// descriptions.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentCachedElement", "identCachedElement", "req-{[RequesterDn]}", _VersionMeta.Version102j,
				 AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"},
				new AciPropertyMeta[]{AgeMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RequesterDnMeta, RnMeta, StatusMeta});
	}
	
	#endregion
}
