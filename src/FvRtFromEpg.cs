/*
 * Models one managed object of class fvRtFromEpg: five private string fields plus the inherited
 * dn, rn and status, read from and written to an XML element of the same name. Loading fills
 * fields from attributes, parks unrecognised attributes in xtraProperty, and recursively loads
 * nested elements as children created by ClassFactory. Writing emits attributes only under the All
 * option and always delegates children to childWriteXml. MakeRn and the naming pattern in Meta
 * both build the relative name from tDn, so that field is the object's identity within its parent.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    ///FvRtFromEpg Managed Object (rtdbgacFromEpg)
    ///</summary>
	public class FvRtFromEpg : ManagedObject
	{
        /// <summary>
        /// No setters exist for these; LoadFromXml fills all of them and the two-argument
        /// constructor fills tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Mask written by MarkDirty; 15 sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRtFromEpg():base() {}
		/// <summary>
		/// Sets the parent and adds this object to the parent's collection; a null pMo throws at
		/// the AddManagedObject call.
		/// </summary>
		public FvRtFromEpg(ManagedObject pMo):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
		/// <summary>
		/// Registers with the parent before tDn is stored, then sets the naming value.
		/// </summary>
		public FvRtFromEpg(ManagedObject pMo, string tDn):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this);this.tDn = tDn; }
        /// <summary>
        /// Overwrites dirtyMask0 with the fixed mask instead of combining with its current bits.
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
		/// Appends to the child list only; throws InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion
        #region Serialization/Deserialization
        /// <summary>
        /// Writes under the tag "fvRtFromEpg" by delegating to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "fvRtFromEpg", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty produces no output at all, so its children are skipped
            // too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Only All writes any attributes; every other option leaves the start tag bare before
            // the children.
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
                // An empty rn is rebuilt from dn by removing everything up to the last slash not
                // enclosed in square brackets, counted by the balancing group d. For
                // "uni/tn-a/ap-b/rtdbgacFromEpg-[uni/tn-a/ap-c]" the result is
                // "rtdbgacFromEpg-[uni/tn-a/ap-c]", since slashes inside the brackets are never
                // cut points.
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
            // Children are written with the caller's option, inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        } 
        /// <summary>
        /// IsEmptyElement is saved before walking attributes, since it reads false once the reader
        /// is on an attribute node; the handle is set before children are created so it can be
        /// passed down.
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
                            // Uses whatever dn holds at this moment, so an empty rn is filled from
                            // dn only when the dn attribute was already read.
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
                            // Unmapped attribute names are stored via Utils.FirstCharUpper under
                            // the resulting key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Whatever threw in the switch, the raw value is stored by indexer so one bad
                    // attribute does not stop the loop.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing element, so returning here keeps the reader from
            // running into sibling nodes.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // Reaching an end tag at this depth means the element is finished.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Only element nodes become children; other node types are passed over.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // The tag name picks the class to instantiate; the new child joins the list before
                // it reads its own attributes and descendants.
                AciBase aciBase = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        
    

        #endregion
        #region MetaData
        /// <summary>
        /// Matches the privilege list passed to Meta below.
        /// </summary>
        public static String[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};
        
        /// <summary>
        /// tDn "y" gives "rtdbgacFromEpg-[y]"; an unset tDn gives "rtdbgacFromEpg-[]".
        /// </summary>
        public override string MakeRn()
		{
		    return string.Format("rtdbgacFromEpg-[{0}]", this.tDn);
		}
		/// <summary>
		/// Constant result; no field is consulted.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Accepts timestamps shaped as date, 'T', time to the second, optional milliseconds and
		/// optional plus-sign offset, or the values "defaultValue" and "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The only ReadWrite descriptor; its pattern allows up to three comma-separated words from
		/// created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Six target class values are listed, wider than the three in the companion class
		/// fvRtFromEpIpForEpToEpg.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"dbgacEpgToEp", "dbgacEpgToEpg", "dbgacEpgToIp", "dbgacFromEpgCmn", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Marked Naming, which is why tDn fills the brackets in both MakeRn and the Meta naming
		/// pattern.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Binds class name, tag, naming pattern, output-only access and the privilege list to the
		/// seven property descriptors; childAction has no descriptor among them.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtFromEpg", "fvRtFromEpg", "rtdbgacFromEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin","tenant-epg","tenant-network-profile"}, new AciPropertyMeta[]{ DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        #endregion
	}
}
