/*
 * Holds one managed object of class fvRtFromEpIpForEpToEpg as five private strings plus the
 * inherited dn, rn and status, and converts it to and from an XML element. LoadFromXml copies
 * known attributes into fields, keeps unknown ones in xtraProperty, then builds each nested
 * element through ClassFactory and adds it to the child list. WriteXml emits the same fields as
 * attributes and then hands the children to childWriteXml. The relative name is tDn wrapped in a
 * fixed prefix and brackets, so tDn must be set by the two-argument constructor or by loading
 * before MakeRn gives a usable name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    ///FvRtFromEpIpForEpToEpg Managed Object (rtdbgacFromEpIpForEpToEpg)
    ///</summary>
	public class FvRtFromEpIpForEpToEpg : ManagedObject
	{
        /// <summary>
        /// These fields have no setters; they change only through LoadFromXml or, for tDn, the
        /// two-argument constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Value that MarkDirty stores into dirtyMask0; 15 sets the low four bits together.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRtFromEpIpForEpToEpg():base() {}
		/// <summary>
		/// Links both ways: records pMo as parent and registers this object with it, so a null pMo
		/// throws when AddManagedObject is called on it.
		/// </summary>
		public FvRtFromEpIpForEpToEpg(ManagedObject pMo):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
		/// <summary>
		/// Same two-way linking as the one-argument form, then stores tDn, the only value MakeRn
		/// needs.
		/// </summary>
		public FvRtFromEpIpForEpToEpg(ManagedObject pMo, string tDn):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this);this.tDn = tDn; }
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any bits outside the low four are
        /// cleared.
        /// </summary>
        override public void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        #region Properties
        protected internal string ChildAction
        { 
            get { return childAction; } 
        }
       
        public string LcOwn
        { 
            get { return lcOwn; } 
        }
       
        public string ModTs
        { 
            get { return modTs; } 
        }

        public string TCl
        { 
            get { return tCl; } 
        }
       
        public string TDn
        { 
            get { return tDn; } 
        }


        #endregion
        #region Methods
		/// <summary>
		/// The cast throws InvalidCastException when mo is not an AciBase, and unlike the
		/// constructors no parent link is made.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion
        #region Serialization/Deserialization
        /// <summary>
        /// Uses the class's own tag; the overload below takes any other element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "fvRtFromEpIpForEpToEpg", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty on a clean object nothing is written, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute below is gated on All, so Dirty or any other option yields a bare
            // element that holds only the children.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived by deleting the longest prefix of
                // dn that ends in a slash outside square brackets; group d counts open brackets
                // and the conditional rejects a match while any remain open. For dn
                // "uni/tn-a/rtdbgacFromEpIpForEpToEpg-[uni/tn-a/x]" only "uni/tn-a/" goes, leaving
                // the bracketed segment whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
            // Children come after the attributes and before the end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        } 
        /// <summary>
        /// The reader must sit on the element start; IsEmptyElement is read first because once
        /// MoveToNextAttribute lands on an attribute node it reports false.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {bool isEmptyElement = r.IsEmptyElement;SetHandle(Acihandle);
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derivation from dn works only if the dn attribute came earlier in
                            // the element; if rn comes first, dn is still unset and an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Attributes with no field are kept under their name as passed through
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, including one from the Add above, falls back to
                    // indexer assignment, so the value is still kept and the load goes on.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // The first end tag met at this level closes this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // Each child element is created by tag name, attached before it loads, then loads
                // itself from the same reader with the same handle.
                AciBase aciBase = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        
    

        #endregion
        #region MetaData
        /// <summary>
        /// Same three privileges that Meta is given.
        /// </summary>
        public static String[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};
        
        /// <summary>
        /// With tDn "x" this yields "rtdbgacFromEpIpForEpToEpg-[x]"; a null tDn gives empty
        /// brackets because string.Format treats a null argument as empty.
        /// </summary>
        public override string MakeRn()
		{
		    return string.Format("rtdbgacFromEpIpForEpToEpg-[{0}]", this.tDn);
		}
		/// <summary>
		/// Returns the literal text "None" whatever the object holds.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The pattern accepts year-month-day, 'T', hours:minutes:seconds, an optional three-digit
		/// fraction and an optional plus-sign offset; "defaultValue" and "never" are the other
		/// listed values.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status is the one read-write property: up to three of created, modified and deleted,
		/// comma-separated, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"dbgacEpToEpg", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// tDn is the only property marked Naming, matching its place in the brackets of MakeRn and
		/// of the naming pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Ties the class name, XML tag and naming pattern to the seven property descriptors above;
		/// childAction has a field but no descriptor in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtFromEpIpForEpToEpg", "fvRtFromEpIpForEpToEpg", "rtdbgacFromEpIpForEpToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{ DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        #endregion
	}
}
