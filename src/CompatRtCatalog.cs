/*
 * Models a read-only target-side catalog relation object in a managed-object tree that is loaded
 * from XML and can be written back. The static metas describe its attributes, and Meta sets the rn
 * pattern rtpolCatalog-{[TDn]}. LoadFromXml assigns known attributes to fields, keeps unknown ones
 * in xtraProperty and builds children recursively through ClassFactory. WriteXml reverses this,
 * and MakeRn forms the rn from tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
public class CompatRtCatalog : ManagedObject {
    public static string[] AccessPrivilege = new string[]{"admin"};

    //  property meta start
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    /// <summary>
    /// The fields are display name, XML name, type, version, access kind, length bounds, pattern,
    /// allowed words and range. Here only the listed ownership words are accepted.
    /// </summary>
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// Values must match the timestamp pattern, with an optional millisecond part and +hh:mm
    /// offset, or be one of the listed words.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    /// <summary>
    /// This is the single ReadWrite property, taking comma-joined created, modified or deleted, up
    /// to three words.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
    public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "polDefRelnHolder", "unspecified" }, new string[] { "0-4294967295" } );
    /// <summary>
    /// The Naming property: its value goes inside the brackets of the rn, up to 256 characters.
    /// </summary>
    public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
    // Property meta end
    
    public static readonly AciMoMeta Meta = new AciMoMeta("CompatRtCatalog", "compatRtCatalog", "rtpolCatalog-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    
        /// <summary>
        /// MarkDirty assigns this full four-bit mask, not a per-field bit.
        /// </summary>
        private const uint FLD_MASK0 = 0b1111;
        
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        
    public CompatRtCatalog() {
    }
    
        /// <summary>
        /// Sets the parent and adds this object to pMo's children in one step, which requires a
        /// non-null pMo.
        /// </summary>
        public CompatRtCatalog(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public CompatRtCatalog(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        
        public override void MarkDirty() {
          dirtyMask0 = FLD_MASK0;
        }

        protected internal String ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Adds to the child list without touching the added object's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "compatRtCatalog", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under the Dirty option, an object that IsDirty reports as clean is skipped entirely.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // No attribute is written unless the option is All, so other modes emit only the
            // element and its children.
            w.WriteStartElement(localName);
                if(option == WriteXmlOption.All) {w.WriteAttributeString("childAction", childAction);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("dn", dn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", lcOwn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("modTs", modTs);
}
                // If rn is empty and dn is set, everything up to the last bracket-free slash is
                // cut. For example, uni/p/rtpolCatalog-[uni/q] becomes rtpolCatalog-[uni/q].
                if(option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("status", status);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("tCl", tCl);
}
                if(option == WriteXmlOption.All) {w.WriteAttributeString("tDn", tDn);
}
                childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The value is saved first because moving onto attributes changes what IsEmptyElement
            // reports.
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
                        case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "rn":
                        // This sees dn only if the dn attribute appeared earlier; otherwise the
                        // empty value is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // An unrecognised attribute is stored under its name with the first letter
                        // in upper case.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                   // If the switch throws, for instance on a repeated key in Add, the value is set
                   // through the indexer.
                   this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so reading stops here.
            if (c) { return; }
            while (r.Read())
            {
            	// Reaching an end element here means this element is finished, since every nested
            	// element was consumed by its own loader.
            	if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                    // The class is chosen from the element name, and the child then loads its
                    // attributes and nested elements.
                    AciBase t = ClassFactory.CreateObject(r.Name);
                    child.Add(t);
                    t.LoadFromXml(r, Acihandle); 
            }
        }

        public override string MakeRn() {
            // For example, tDn uni/q produces rtpolCatalog-[uni/q], and a null tDn produces
            // rtpolCatalog-[].
            return string.Format("rtpolCatalog-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
}
}
