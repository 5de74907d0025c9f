/*
 * Holds one rtctrlAttrDef managed object with descr, name and bookkeeping fields that are set only
 * from XML and read through getters. Its static metadata entries are collected into Meta with a
 * single "admin" privilege. LoadFromXml fills fields, keeps unknown or failing attributes as extra
 * properties, then loads child elements through ClassFactory. WriteXml emits every attribute only
 * under the All option, then writes children. MakePDn returns the literal text "None".
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    public class RtctrlAttrDef : ManagedObject
    {
        /// <summary>
        ///Classes that can access this managedObject:
        ///admin
        ///
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        #region PropertyMetadata
        /// <summary>
        /// Up to 128 characters from letters, digits, space and the listed punctuation. Quotes,
        /// angle brackets, '=' and square brackets are not in the set, so "a&lt;b" fails at '&lt;'.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", 
            "descr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            null,
            new string[] {  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", },
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            null,
            null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {  "defaultValue", "never", },
             new string[] {"0-4294967295"}
            );
        /// <summary>
        /// Zero to 64 letters, digits, '-', '.', ':' or '_'. An empty name fits here, unlike
        /// RtctrlAttrP, whose pattern needs at least one character.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"[\-\.:_a-zA-Z0-9]{0,64}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly,
            0,
            256,null,
            new string[] {},
             new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite,
            null,
            null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
             new string[] {"0-4294967295"}
            );
        #endregion
        /// <summary>
        /// The relative-name pattern "attr" has no {placeholder}, so every instance gets the same
        /// rn. "rtctrlAttrDef" is also the element name WriteXml uses.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "RtctrlAttrDef", 
            "rtctrlAttrDef", 
            "attr", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly,
            new string[] {  "RtctrlSetCommDef", "RtctrlSetNhDef", "RtctrlSetOspfFwdAddrDef", "RtctrlSetOspfNssaDef", "RtctrlSetPrefDef", "RtctrlSetRtMetricDef", "RtctrlSetTagDef" },
            AccessPrivilege, 
            new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta }
            );
        protected internal string ChildAction { get {return childAction;} }

        /// <summary>
        /// Info about the reference definition.
        /// </summary>
        public string Descr { get {return descr;} }

        /// <summary>
        ///Policy owner local|policy|replica|resolveOnBehalf|implicit.
        /// </summary>
        public string LcOwn { get {return lcOwn;} }

        /// <summary>
        ///The timestamp of the last modification made to the object
        /// </summary>
        public string ModTs { get {return modTs;} }

        /// <summary>
        /// Name of the reference definition.
        /// </summary>
        public string Name { get {return name;} }

        private static Dictionary<string, int> childClassMap = null;
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// Sets the four low bits of the inherited dirtyMask0. No single bit is tested in this
        /// class; WriteXml relies on IsDirty.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        /// <summary>
        /// Initializes a new RtctrlAttrDef object.
        /// </summary>
        public RtctrlAttrDef() :base() {
        }

        /// <summary>
        /// Initializes a new RtctrlAttrDef object with parent object.
        /// </summary>
        public RtctrlAttrDef (ManagedObject pMo) {
            // The parent is set first and then told to add this object. A null pMo fails on the
            // call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks poroperties in the ManagedObject as dirty, to participate 
        /// in updates.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the mask with 0xf instead of OR-ing into it.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Adds child ManagedObj.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds to the child list only; no parent is recorded on mo.
            child.Add(mo);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "rtctrlAttrDef", option);
        }

        /// <summary>
        /// Writes object in managedobjects to xml. 
        /// </summary>
        public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes no element, and so none of its children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;

            // All eight attributes below require the All option, so any other option writes a bare
            // element with its children.
            w.WriteStartElement(localName);
            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("descr", descr);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("dn", dn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("name", name);
            }

            if (((WriteXmlOption.All == option))) {
                // Mirrors the fallback in LoadFromXml. With rn empty and dn "x/attr", everything
                // up to the last slash outside square brackets is dropped, and "attr" is written.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (((WriteXmlOption.All == option))) {
                w.WriteAttributeString("status", status);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads object and its child properties from xml. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while still on the element node; once on an attribute, IsEmptyElement
            // reports false.
            System.Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only when dn appeared earlier in the
                            // attribute list.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with the first letter upper-cased, so
                            // "annotation" becomes "Annotation".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception thrown inside the switch falls back to storing the value
                    // through the indexer under the same upper-cased name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing follows a self-closing tag, so reading on would step past this element.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // The end tag reached here closes this element, because each child's LoadFromXml
                // is expected to consume through its own end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element ) {
                    continue;
                }
                // ClassFactory maps the element name to an object, which is added to the child
                // list before its own attributes and children are loaded.
                AciBase m = ClassFactory.CreateObject(r.Name);
                child.Add(m);
                m.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Makes the parent dn for this ManagedObject type.
        /// </summary>
        public string MakePDn() {
                  // Returns the four-letter text "None", not null.
                  return String.Format("None");
        }
    }
}
