/*
 * Models one read-only relation object in a managed-object tree that is read from and written back
 * to XML. The static AciPropertyMeta entries describe each attribute, and Meta ties them to the
 * class name and to an rn pattern keyed by TDn. LoadFromXml fills the private fields and then
 * builds child objects recursively through ClassFactory. WriteXml emits the same attributes and
 * then the children, and MakeRn rebuilds the relative name from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class CompatRsVmmCtrlrVerRel : ManagedObject {
    public static string[] AccessPrivilege = new string[]{"admin"};

    //  property meta start
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Each entry lists, in order: display name, XML attribute name, type, version, access kind,
    /// length bounds, regex pattern, allowed named values and numeric range. ForceResolve has no
    /// length bound or pattern and takes only its listed words.
    /// </summary>
    public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// A ModTs value is either a year-month-dayThour:minute:second timestamp, with an optional
    /// three-digit fraction and an optional +hh:mm offset, or one of the listed words such as
    /// never.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Status is the only ReadWrite property here. Its pattern allows up to three of created,
    /// modified and deleted joined by commas, such as created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatVmmCtrlrVer", "defaultValue", "unspecified" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// As the Naming property, TDn supplies the value for the {[TDn]} slot of Meta's rn pattern and
    /// is capped at 256 characters.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" } );
    // Property meta end
    
    public static readonly AciMoMeta Meta = new AciMoMeta("CompatRsVmmCtrlrVerRel", "compatRsVmmCtrlrVerRel", "rsvmmCtrlrVerRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    
        /// <summary>
        /// All four low bits are set, and MarkDirty copies this whole mask into dirtyMask0 rather
        /// than flagging single fields.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
        
        /// <summary>
        /// Only LoadFromXml sets these fields, plus tDn through the two-argument constructor. The
        /// properties below have no setters.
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
        
    public CompatRsVmmCtrlrVerRel() {
    }
    
        /// <summary>
        /// Links the object both ways, recording pMo as its parent and adding this object to pMo's
        /// children. A null pMo throws at the AddManagedObject call at the latest.
        /// </summary>
        public CompatRsVmmCtrlrVerRel(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public CompatRsVmmCtrlrVerRel(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction { get { return childAction; } }
        public string ForceResolve { get { return forceResolve; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string RType { get { return rType; } }
        public string State { get { return state; } }
        public string StateQual { get { return stateQual; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        public string TType { get { return tType; } }

        /// <summary>
        /// Appends to the inherited child list without setting the added object's parent, unlike
        /// the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compatRsVmmCtrlrVerRel", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing, not even its
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Each attribute below is written only under the All option, so in other modes the
            // element is bare and only its children follow.
            w.WriteStartElement(localName);
                if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("forceResolve", forceResolve);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("rType", rType);
}
                // When rn is empty but dn is known, rn is derived from dn. The balancing-group
                // regex tracks bracket depth and strips everything up to the last slash that lies
                // outside brackets. For dn uni/x/rsvmmCtrlrVerRel-[a/b], the slash in [a/b] sits
                // at depth one, so the result is rsvmmCtrlrVerRel-[a/b]. A dn with no slash
                // outside brackets is left unchanged.
                if(option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("state", state);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("stateQual", stateQual);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("status", status);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("tType", tType);
}
                childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool c = r.IsEmptyElement;
          SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try {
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
                        // This is the same derivation as in WriteXml, but dn is only set if the dn
                        // attribute came first. When rn comes before dn, an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Attributes with no matching field are kept under their name with the
                        // first letter in upper case.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                   // If anything in the switch throws, such as Add on a key already present, the
                   // value is stored through the indexer instead.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to wait for.
            if (c) { return; }
            while (r.Read())
            {
            	// The first end element reached closes this element, because each child's
            	// LoadFromXml consumes its own content before returning.
            	if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                    // Creates the type named by the element, adds it as a child and lets it load
                    // its own attributes and subtree with the same handle.
                    AciBase t = ClassFactory.CreateObject(r.Name);
                    child.Add(t);
                    t.LoadFromXml(r, Acihandle); 
            }
        }

        public override string MakeRn() {
            // Wraps tDn in brackets after a fixed prefix, following Meta's rn pattern. For
            // example, tDn uni/p gives rsvmmCtrlrVerRel-[uni/p], and a null tDn gives
            // rsvmmCtrlrVerRel-[].
            return string.Format("rsvmmCtrlrVerRel-[{0}]", tDn);
        }
        
        public string MakePDn() {
            // Returns the literal text None rather than a dn built from any field.
            return string.Format("None");
        }
}
}
