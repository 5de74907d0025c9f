/*
 * Represents one identConsumer object, named by its subj and ns values, and converts it to and
 * from XML. LoadFromXml copies known attributes into the private fields and the inherited dn, rn
 * and status, and keeps anything else in xtraProperty. It then recursively builds nested elements
 * with ClassFactory. WriteXml emits the same attribute set, followed by the children through
 * childWriteXml. There are no setters and the constructors set no properties, so loading XML is
 * how an instance gets its values, and MakeRn turns subj and ns into the relative name.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
	#region CLASS
	
	public class IdentConsumer : ManagedObject
	{
		private string allocSt;
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string ns;
		private string profile;
		private string req;
		private string rsp;
		private string subj;
		/// <summary>
		/// All four low bits are set; MarkDirty assigns the full mask whichever field changed.
		/// </summary>
		private const uint FLD_MASK0 = 0xF;
		
		public IdentConsumer() : base()
		{}
		
		/// <summary>
		/// Registers in both directions, parent first and then into pMo's child list; pMo must not
		/// be null, since AddManagedObject is called on it.
		/// </summary>
		public IdentConsumer(ManagedObject pMo) : base ()
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}

		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		
		public string AllocSt
		{
			get
			{
				return this.allocSt;
			}
		}
		internal protected string ChildAction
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
		public string Ns
		{
			get
			{
				return this.ns;
			}
		}
		public string Profile
		{
			get
			{
				return this.profile;
			}
		}
		public string Req
		{
			get
			{
				return this.req;
			}
		}
		public string Rsp
		{
			get
			{
				return this.rsp;
			}
		}
		public string Subj
		{
			get
			{
				return this.subj;
			}
		}
		/// <summary>
		/// Adds mo to this object's child list without setting mo's parent; the constructor that
		/// takes a parent is what creates the two-way link.
		/// </summary>
		public void AddChild (ManagedObject mo)
		{
			this.child.Add (mo);
		}

		public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w,"identConsumer", option);
		}

		/// <summary>
		/// Under Dirty, an object that is not dirty writes nothing at all. Otherwise the element is
		/// opened, its twelve attributes are written only for All, and the children follow through
		/// childWriteXml with the option passed on.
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
				w.WriteAttributeString( "allocSt", allocSt);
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
				w.WriteAttributeString( "lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "ns", ns);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "profile", profile);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "req", req);
            }
            if (option == WriteXmlOption.All)
            {
				// An unset rn is rebuilt from dn by cutting everything through the last slash that
				// lies outside square brackets, with the balancing group d tracking bracket depth.
				// For example, "uni/tn-x/idcon-s-n" gives "idcon-s-n", while a slash inside
				// "[...]" is kept. If dn is also empty, rn is written unchanged.
				w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "rsp", rsp);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "status", status);
            }
            if (option == WriteXmlOption.All)
            {
				w.WriteAttributeString( "subj", subj);
            }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This is taken first because on an attribute node IsEmptyElement reports false, and
			// the flag decides whether child content follows.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any exception raised in the switch is caught, and the raw value is then stored
				// through the xtraProperty indexer under the capitalised attribute name.
				try 
				{
					switch (r.Name)
					{
						case "allocSt":
						{
							this.allocSt = r.Value;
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
						case "ns":
						{
							this.ns = r.Value;
							break;
						}
						case "profile":
						{
							this.profile = r.Value;
							break;
						}
						case "req":
						{
							this.req = r.Value;
							break;
						}
						case "rn":
						{
							// This depends on dn having been read already: attributes arrive in
							// document order, so with rn="" placed before dn the field stays
							// empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)?System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						}
						case "rsp":
						{
							this.rsp = r.Value;
							break;
						}
						case "status":
						{
							this.status = r.Value;
							break;
						}
						case "subj":
						{
							this.subj = r.Value;
							break;
						}
						default :
						{
							// Names outside the known set are added to xtraProperty under
							// Utils.FirstCharUpper of the attribute name, keeping every attribute
							// from the input.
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
			// Reads the content after the attributes and skips anything that is not an element.
			// Each element becomes a ClassFactory object cast to AciBase, which fails with
			// InvalidCastException for any other type, and loads its own subtree with the same
			// handle. The first EndElement at this level then returns.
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

		public override string MakeRn()
		{
			// subj "a" and ns "b" give "idcon-a-b"; while either is null, string.Format renders it
			// as empty, so a fresh instance yields "idcon--".
			return string.Format("idcon-{0}-{1}",subj,ns);
		}

		public string MakePDn()
		{
			// Always returns the text "None", independent of every field.
			return string.Format("None");
		}

		public static string[] AccessPrivilege = {"admin"};
		/// <summary>
		/// Ns and Subj are the Naming properties that MakeRn uses, Profile and Req are CreateOnly,
		/// Status alone is ReadWrite, and the others are ReadOnly.
		/// </summary>
		public static readonly AciPropertyMeta AllocStMeta = new AciPropertyMeta("AllocSt", "allocSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "failed", "pending", "success"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
		/// <summary>
		/// This uses the same timestamp pattern as elsewhere: date, a T, a 24-hour time, an
		/// optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NsMeta = new AciPropertyMeta("Ns", "ns", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[]{"defaultValue", "large", "medium", "small"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ReqMeta = new AciPropertyMeta("Req", "req", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-65535"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RspMeta = new AciPropertyMeta("Rsp", "rsp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-65535"});
		/// <summary>
		/// Matches up to three comma-joined words from created, modified and deleted, or nothing at
		/// all.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta("Subj", "subj", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		
		/// <summary>
		/// The template "idcon-{subj}-{ns}" matches the text MakeRn formats. The first list names
		/// FaultCounts, FaultInst, HealthInst and IdentSource, the privilege is admin, and all
		/// eleven property descriptions are included.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IdentConsumer", "identConsumer", "idcon-{subj}-{ns}", _VersionMeta.Version102j,
				 AciMoMeta.AccessType.OutputOnly, new string[]{"FaultCounts", "FaultInst", "HealthInst", "IdentSource"}, new string[]{"admin"},
				new AciPropertyMeta[]{AllocStMeta, DnMeta, LcOwnMeta, ModTsMeta, NsMeta, ProfileMeta, ReqMeta, RnMeta, RspMeta, StatusMeta, SubjMeta});
	}
	
	#endregion
}
