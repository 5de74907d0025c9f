#pragma warning disable 1591
namespace Calranex.Aci {
    using System;
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Text.RegularExpressions;
    #pragma warning disable 1591
    /// <summary>
    /// Performance monitoring policy
    /// One-Line: Monitoring policy deployed on active Application Endpoint Groups
    /// </summary>
    public  class MonRtAEPgMonPol : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Four low bits set; MarkDirty stores this whole value, so every tracked field counts as
        /// changed at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0fu;
        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;
        public MonRtAEPgMonPol() {

        }

        /// <param name="pMo">
        /// Connect: target="parent_mo", "Pr_Attr"="target_class", 
        /// </param>
        public MonRtAEPgMonPol(ManagedObject pMo) {
            // The parent link is set before registering with the parent, so the parent sees a
            // child whose parent is already known.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <param name="pMo">
        /// Connect: target="parent_mo", "Pr_Attr"="target_class", 
        /// </param>
        /// <param name="tDn">
        /// Connect: target="target_mo", "naming_property"="naming_property", 
        /// Connect: depmodel="relation_destination", source="target_parent", "target_class"="fvAEPg-MonPol", "naming_property"="tDn", "Cardinality"="N", "depmodel"="dependent",
        /// with source="monRtAEPgMonPol", versioned reference:"depl_child-fvAEPg-MonPol", "rs_source_name_prop"="tDn! rs_toClass-fvAEPg-MonPol",
        /// </param>
        public MonRtAEPgMonPol(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming property; MakeRn builds the relative name from it, so it must be
            // set before the name is asked for.
            this.tDn = tDn;
        }
    
    /// <summary>
    /// Identifies that some of the properties of ManagedObject has been changed
    /// </summary>
    public override void MarkDirty() {
        // This replaces the mask rather than OR-ing into it, so any earlier per-field state is
        // overwritten with all bits set.
        this.dirtyMask0=FLD_MASK0;
    }
    /// <summary>
    /// action that will be performed with an individual node. This property's attribute is only applicable in REST API context.
    /// </summary>
    protected internal string ChildAction {
        get {return this.childAction;}
    }
    public string LcOwn {
        get {return this.lcOwn;}
    }
    public string ModTs {
        get {return this.modTs;}
    }
    public string TCl {
        get {return this.tCl;}
    }
    /// <summary>
    /// Key property for Access and Configuration Managed Object
    /// </summary>
    public string TDn {
        get {return this.tDn;}
    }
    /// <summary>
    /// Compose method of 'MonRtAEPgMonPol'
    /// 
    /// </summary>
    public void AddChild(ManagedObject mo) {
        this.child.Add(mo);
    }
    /// <summary>
    /// Returns XML representation of 'MonRtAEPgMonPol'
    /// </summary>
    /// <param name="w">
    /// XmlWriter Object
    /// </param>
    /// <param name="option">
    /// To create the XML for the specified configuration state 
    /// </param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w, "monRtAEPgMonPol", option);
    }

    /// <summary>
    /// Returns XML representation of 'MonRtAEPgMonPol'
    /// </summary>
    /// <param name="localName">
    /// Name of managed object
    /// </param>
    /// <param name="option">
    /// To create the XML for the specified configuration state 
    /// </param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
        // In Dirty mode an unchanged object writes nothing at all, not even its element or its
        // children.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is written only for All; in Dirty mode the element is written bare and
        // carries only its children.
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", this.lcOwn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
        // When rn is empty but dn is set, rn is taken as the text after the last slash of dn, so a
        // dn of "uni/x/rtfvAEPgMonPol-[a]" gives "rtfvAEPgMonPol-[a]".
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tCl", this.tCl);
        if (option == WriteXmlOption.All)
            w.WriteAttributeString("tDn", this.tDn);
        // Children are written inside this element, so this call must stay between the start and
        // end element calls.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Loads 'MonRtAEPgMonPol' from XML
    /// <param name="r">
    /// XmlReader Object
    /// </param>
    /// </summary>
    /// <param name="Acihandle">
    /// AciHandle having APIC login credentials
    /// </param>

    public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
        // This is read before moving across attributes, because once the reader sits on an
        // attribute it no longer reports on the element.
        bool empty = r.IsEmptyElement;
        SetHandle(Acihandle);
        // Applying Attributes
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; 
                        break;
                    case "dn": this.dn = r.Value; 
                        break;
                    case "lcOwn": this.lcOwn = r.Value; 
                        break;
                    case "modTs": this.modTs = r.Value; 
                        break;
                    // This fallback uses dn only if dn came earlier in the attribute order; if rn
                    // comes first, an empty rn stays empty.
                    case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value; 
                        break;
                    case "status": this.status = r.Value; 
                        break;
                    case "tCl": this.tCl = r.Value; 
                        break;
                    case "tDn": this.tDn = r.Value; 
                        break;
                    
                default:
                        // Unknown attributes are kept under their name with its first letter made
                        // upper case, so they survive a load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                continue;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the next sibling's nodes.
        if(empty)
            return ;
        // Applying Child ManagedObjects
      while (r.Read()) {
            // The first end element met is taken as this element's own, so each child's load must
            // consume through its own end tag.
            if (r.NodeType == XmlNodeType.EndElement)
                break;
            if (r.NodeType != XmlNodeType.Element)
                continue;
            // Each child element name is handed to the factory, which decides the type of the
            // child object.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
      }

    }

        // Method to Manage the Naming Property
        public override string MakeRn() {
            // An empty or null tDn gives "rtfvAEPgMonPol-[]".
            return string.Format("rtfvAEPgMonPol-[{0}]", this.tDn);
        }

        public string MakePDn() {
            return string.Format("None");

        }

        #region ' Meta '
        /// <summary>
        /// This class contains the meta information of "MonRtAEPgMonPol"
        /// </summary>

        public static string[] AccessPrivilege = {
            "admin",
            "ops",
            "tenant-protocol-ops"
        };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{  }, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never"}, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{  }, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{  }, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "fvAEPg", "unspecified"}, new string[]{ "0-4294967295"});


        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn",typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint)0, (uint)256, null, new string[]{  }, new string[]{ "0-4294967295"});

        /// <summary>
        /// The naming pattern here, "rtfvAEPgMonPol-{[TDn]}", must stay in step with the format
        /// string in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtAEPgMonPol", "monRtAEPgMonPol", "rtfvAEPgMonPol-{[TDn]}", _VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ 
"admin", 
"ops", 
"tenant-protocol-ops"
}, new AciPropertyMeta[] { DnMeta
, LcOwnMeta
, ModTsMeta
, RnMeta
, StatusMeta
, TClMeta
, TDnMeta
});
        #endregion ' Meta '
    }
}
#pragma warning restore 1591
