/*
 * Represents one managed object of class fvRtFuncToEpg, with five private string fields and the
 * inherited dn, rn and status, mapped to and from an XML element. Loading takes attributes into
 * fields, sends unknown names to xtraProperty, and builds nested elements through ClassFactory as
 * children that load themselves from the same reader. Writing puts all attributes out only under
 * the All option and always follows with the children. The object's relative name is tDn inside a
 * fixed prefix and brackets, produced by MakeRn and matched by the naming pattern in Meta.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    ///<summary>
    ///FvRtFuncToEpg Managed Object (rtinfraFuncToEpg)
    ///Relation to functions from an EPG</summary>
	public class FvRtFuncToEpg : ManagedObject
	{
        /// <summary>
        /// Settable only by LoadFromXml, plus the two-argument constructor for tDn.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0; 15 sets the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRtFuncToEpg():base() {}
		/// <summary>
		/// Records pMo as parent and adds this to it; calling AddManagedObject on a null pMo
		/// throws.
		/// </summary>
		public FvRtFuncToEpg(ManagedObject pMo):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
		/// <summary>
		/// Links to the parent as the one-argument form does, then stores the naming value tDn.
		/// </summary>
		public FvRtFuncToEpg(ManagedObject pMo, string tDn):base() { SetParentManagedObject(pMo); pMo.AddManagedObject(this);this.tDn = tDn; }
        /// <summary>
        /// Replaces the mask outright, so earlier bits beyond the low four do not survive.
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
		/// Cast fails with InvalidCastException for a non-AciBase argument; no parent is set on mo.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        #endregion
        #region Serialization/Deserialization
        /// <summary>
        /// Supplies "fvRtFuncToEpg" as the element name to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {WriteXml(w, "fvRtFuncToEpg", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skips the whole subtree when only dirty output is asked for and this object is
            // clean.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes follow only for All; other options give an element with no attributes but
            // still with its children.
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
                // If rn is empty and dn is set, rn becomes dn minus its longest prefix ending at a
                // slash outside square brackets; the balancing group d tracks bracket depth. For
                // "uni/infra/f-1/rtinfraFuncToEpg-[uni/tn-a]" the output is
                // "rtinfraFuncToEpg-[uni/tn-a]".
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
            // Children go inside this element, written with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        } 
        /// <summary>
        /// The reader must be on the element start; IsEmptyElement is captured before attribute
        /// navigation because on an attribute node it reports false.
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
                            // Relies on dn having been read from an earlier attribute; when rn
                            // precedes dn an empty rn stays empty.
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
                            // Other attribute names land in xtraProperty keyed by
                            // Utils.FirstCharUpper of the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // On any exception in the switch the value is written by indexer instead, so
                    // loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: no content and no end tag to read, so stop before touching the
            // parent's nodes.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // An end tag at this level closes the element; returning here leaves the reader on
                // it.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as text or comments are not turned into children.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                
                // ClassFactory creates the child by tag name; it is added first and then loads
                // itself, recursing for any depth of nesting.
                AciBase aciBase = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        
    

        #endregion
        #region MetaData
        /// <summary>
        /// Same single-entry list that Meta receives.
        /// </summary>
        public static String[] AccessPrivilege = {""};
        
        /// <summary>
        /// tDn "z" produces "rtinfraFuncToEpg-[z]"; a null tDn produces "rtinfraFuncToEpg-[]".
        /// </summary>
        public override string MakeRn()
		{
		    return string.Format("rtinfraFuncToEpg-[{0}]", this.tDn);
		}
		/// <summary>
		/// Returns the fixed text "None" regardless of state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Pattern for a date, 'T', time to the second, optional three-digit fraction and optional
		/// plus-sign offset; "defaultValue" and "never" are also allowed.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status alone is ReadWrite; it accepts up to three comma-separated entries from created,
		/// modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Lists nine allowed target class values for tCl.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "infraAFunc", "infraBoot", "infraGeneric", "infraImage", "infraMgmt", "infraProvAcc", "infraStorage", "unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// The single Naming property; it supplies the bracketed part of MakeRn and of the naming
		/// pattern in Meta.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Joins class name, tag, naming pattern and output-only access to the seven descriptors;
		/// childAction is stored and written but has no descriptor here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FvRtFuncToEpg", "fvRtFuncToEpg", "rtinfraFuncToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{""}, new AciPropertyMeta[]{ DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
        #endregion
	}
}
