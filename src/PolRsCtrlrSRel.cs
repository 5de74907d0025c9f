/*
 * Represents one polRsCtrlrSRel object as string fields that are filled from an XML element's
 * attributes and written back out as an element of the same name. LoadFromXml copies the
 * attributes into the fields and keeps unknown ones in xtraProperty. It then builds each nested
 * element through ClassFactory and recurses into it. WriteXml does the reverse: it writes the
 * attributes, then the children through childWriteXml. In both directions a missing rn is derived
 * from dn, and static metadata at the end describes each property and the class itself.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// A class representing polRsCtrlrSRel 
    /// </summary>
    public class PolRsCtrlrSRel : ManagedObject
        {
		/// <summary>
		/// Backing fields for the getters below; in this class only LoadFromXml assigns them, so
		/// they stay null until an element has been loaded.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		/// <summary>
		/// Value 15 is binary 1111, the low four bits, which MarkDirty puts into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Constructor - Creates an instance of PolRsCtrlrSRel class.
		/// </summary>
		public PolRsCtrlrSRel()
		{
		}

		/// <summary>
		/// Constructor - Creates an instance of PolRsCtrlrSRel class
		/// under a parent object.
		/// </summary>
		public PolRsCtrlrSRel (ManagedObject pMo)
		{
			// Links both ways: this object records its parent, then the parent adds it to its own
			// managed objects.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns rather than ORs, so the mask becomes exactly 15 and any other bits already set
		/// in dirtyMask0 are cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		/// <summary>
		/// Unlike the public getters this one is protected internal, and new makes it hide any
		/// same-named inherited member when the object is seen as this type.
		/// </summary>
		protected new  internal string ChildAction { get {return childAction;} }
		public string ForceResolve { get {return forceResolve;} }
		public string LcOwn { get {return lcOwn;} }
		public string ModTs { get {return modTs;} }
		public string RType { get {return rType;} }
		public string State { get {return state;} }
		public string StateQual { get {return stateQual;} }
		public string TCl { get {return tCl;} }
		public string TDn { get {return tDn;} }
		public string TType { get {return tType;} }

		public static string[] AccessPrivilege = new String[] {"admin"};

		/// <summary>
		/// Appends to the child list only and, unlike the parent constructor, sets no parent link
		/// on mo; the cast throws InvalidCastException for any object that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)            
		{
			child.Add((AciBase) mo);
		}

            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                // The element name is the same text as the second argument of Meta.
                WriteXml(w, "polRsCtrlrSRel", option);
            }

            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // With the Dirty option a clean object writes nothing, not even an empty element,
                // so its children are skipped as well.
                if (option == WriteXmlOption.Dirty && !IsDirty())
                {
                    return;
                }
            // Every attribute below is written only when option is All. Any
            // other option gives a bare element that holds only its children.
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
                    w.WriteAttributeString("forceResolve", forceResolve);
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
                    w.WriteAttributeString("rType", rType);
                }
				if (option == WriteXmlOption.All)
				{
					// Keeps the stored rn unless it is null or empty and dn is not. In that case
					// the pattern strips the longest prefix that ends in a slash outside square
					// brackets, tracking bracket depth with the balancing group d. For example, dn
					// "a/b/rs-[p/q]" gives "rs-[p/q]" because the slash inside the brackets is
					// passed over. A dn with no such slash does not match and is written whole.
					string val5 = rn;
					if (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))
							val5 = Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
					w.WriteAttributeString("rn", val5);
				}
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("state", state);
                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("stateQual", stateQual);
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
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("tType", tType);
                }
            // Children are written with the caller's option before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // node IsEmptyElement reports false, and a self-closing element would be missed.
            bool fromAcic = r.IsEmptyElement;
            SetHandle(Acihandle);
                // Known attribute names fill the matching field, including the inherited dn, rn
                // and status; any other name goes into xtraProperty under the key that
                // Utils.FirstCharUpper returns.
                while (r.MoveToNextAttribute())
                {
                    try
                    {
                        switch (r.Name)
                        {
                         
                            case "childAction":
                                this.childAction = r.Value;
                                break;

                            case "dn":
                                this.dn = r.Value;
                                break;

                            case "forceResolve":
                                this.forceResolve = r.Value;
                                break;

                            case "lcOwn":
                                this.lcOwn = r.Value;
                                break;

                            case "modTs":
                                this.modTs = r.Value;
                                break;

                            case "rType":
                                this.rType = r.Value;
                                break;

                            case "rn":
								// Uses whatever dn holds at this moment, so an empty rn is derived
								// only if dn was already set, for example by a dn attribute placed
								// before rn; a dn that arrives later does not revisit rn.
								this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ?
                                              Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;

                            case "state":
                                this.state = r.Value;
                                break;

                            case "stateQual":
                                this.stateQual = r.Value;
                                break;

                            case "status":
                                this.status = r.Value;
                                break;

                            case "tCl":
                                this.tCl = r.Value;
                                break;

                            case "tDn":
                                this.tDn = r.Value;
                                break;

                            case "tType":
                                this.tType = r.Value;
                                break;

                            default:
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                catch (Exception)
                    {
                        // If anything in the switch throws, such as the Add call, the value is
                        // stored through the indexer under the same key instead of ending the
                        // load.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
                }

            // A self-closing element has no content, so loading ends here with the reader still on
            // its last attribute.
            if (fromAcic) return;
                    // The first end tag met here is taken as this element's own, so each nested
                    // LoadFromXml must consume its child's content up to that child's end tag.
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
                        // The child's type comes from ClassFactory by element name. The child is
                        // added to the list before it loads itself from the same reader with the
                        // same handle.
                        AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
						child.Add(mo);
                        mo.LoadFromXml(r, Acihandle);

                    }
            }


        public string MakePDn()
        {
            // Returns the same fixed text for every instance; String.Format with no arguments
            // returns it unchanged because it has no placeholders.
            return String.Format("relnholder");
        }

        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, type, declared access and
        /// allowed literal values; only status and tDn are declared ReadWrite here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "false", "no", "true", "yes"}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new String[] {"0-4294967295"});
        
		/// <summary>
		/// The pattern describes a year-month-day, a T, hours:minutes:seconds, an optional
		/// three-digit fraction and an optional +hh:mm offset; never is also accepted as a literal.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {"defaultValue", "never"}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "local", "mo", "service"}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"default-target", "defaultValue", "mismatch-target", "none"}, new String[] {"0-4294967295"});
        
		/// <summary>
		/// Describes a comma-joined list of created, modified and deleted with at most three items,
		/// such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"defaultValue", "fabricCtrlrS", "unspecified"}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {"all", "defaultValue", "mo", "name"}, new String[] {"0-4294967295"});
        
		/// <summary>
		/// Describes the class as a whole: its name, the element name WriteXml uses, OutputOnly
		/// access, the admin privilege and all twelve property entries above.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta ("PolRsCtrlrSRel", "polRsCtrlrSRel", "rsCtrlrSRel", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {}, new String[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta}
        ); 
    }
}
