/*
 * Holds one object whose values are all strings, read from XML and written back to XML. Static
 * metadata objects describe each attribute's XML name, access type, allowed pattern or named
 * values, and the object's naming template "pSubjLblD-{name}". LoadFromXml copies known attributes
 * into the private fields, keeps unknown ones in xtraProperty, then creates nested child elements
 * through ClassFactory and loads each one recursively. WriteXml writes the fields as attributes
 * only in the All mode and then passes the children to childWriteXml. The getters are the only
 * public view of the fields, and MakeRn rebuilds the relative name from the loaded name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Every field is a string, including the yes/no and enumerated ones, and none has a setter.
    /// Within this class the fields are assigned only in LoadFromXml, and nothing here checks them
    /// against the metadata below.
    /// </summary>
    public class VzProvSubjLblDef : ManagedObject {
        string childAction;
        string descr;
        string isComplement;
        string lcOwn;
        string modTs;
        string name;
        string ownerKey;
        string ownerTag;
        string tag;
        /// <summary>
        /// MarkDirty copies this whole mask into dirtyMask0; 0x0f sets the low four bits.
        /// </summary>
        const uint FLD_MASK0 = 0x0f;
        private static Dictionary<string, int> propertyIndex;
        public VzProvSubjLblDef() { }
        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo. A null pMo fails,
        /// because AddManagedObject is called on it directly.
        /// </summary>
        public VzProvSubjLblDef(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        /// <summary>
        /// Assigns the full mask instead of adding bits to it, so any earlier value of dirtyMask0
        /// is replaced.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        public static string[] AccessPrivilege = new string[] { "admin" };
        #region Property Metadata
        /// <summary>
        /// Descr accepts 0 to 128 characters taken from space, letters, digits and the listed
        /// punctuation; the lower bound of zero means a blank description fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IsComplementMeta = new AciPropertyMeta("IsComplement", "isComplement", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[]{"0-4294967295"});
        /// <summary>
        /// The ModTs pattern describes a timestamp shaped YYYY-MM-DDTHH:MM:SS, with months 01-12
        /// and hours 00-23, an optional three-digit fraction and an optional +HH:MM offset; "never"
        /// and "defaultValue" are listed as named alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[]{"0-4294967295"});
        /// <summary>
        /// Name is the naming property: 1 to 64 characters of letters, digits, hyphen, dot, colon
        /// or underscore. MakeRn substitutes this value into "pSubjLblD-{name}".
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{"0-4294967295"});
        /// <summary>
        /// Status allows up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified"; an empty value also matches because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {  "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[]{"0-4294967295"});

        /// <summary>
        /// Gives the element name "vzProvSubjLblDef" and the relative-name template
        /// "pSubjLblD-{name}", which MakeRn mirrors. The property list names eleven attributes;
        /// WriteXml writes those eleven plus childAction, which has no metadata entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzProvSubjLblDef", "vzProvSubjLblDef", "pSubjLblD-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, IsComplementMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta});
        #endregion Property Metadata

        #region Accessors

        /// <summary>
        /// childAction is loaded and written back like the other fields, but only this assembly and
        /// derived types can read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string IsComplement { get { return isComplement; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string Name { get { return name; } }
        public string OwnerKey { get { return ownerKey; } }
        public string OwnerTag { get { return ownerTag; } }
        public string Tag { get { return tag; } }

        #endregion Accessors

        #region Child Accessors
        /// <summary>
        /// Adds mo to the child collection that WriteXml serialises through childWriteXml. The cast
        /// is a plain cast, so mo must be an AciBase at run time.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase) mo); }
        #endregion

        #region Serialization/Deserialization
        /// <summary>
        /// Overload that uses the element name "vzProvSubjLblDef", the same name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "vzProvSubjLblDef", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children. A dirty object
            // still gets an element, but with no attributes, because each attribute below is
            // written only in All mode.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isComplement", isComplement);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", ownerTag);
            // When rn was never loaded but dn is known, the relative name is derived from dn. The
            // regex removes the longest prefix that ends in a slash lying outside square brackets,
            // using the balancing group d to track bracket depth. Example: dn
            // "uni/tn-a/pSubjLblD-[x/y]" gives "pSubjLblD-[x/y]", because the slash inside the
            // brackets is at depth one and cannot end the match. A dn with no such slash is
            // returned unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tag", tag);
            // Children are written after all attributes and before the end tag, and receive the
            // same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. Reads the attributes, then,
        /// unless the element is empty, reads nested elements until its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader is on an
            // attribute, IsEmptyElement no longer describes the element.
            var inner = r.IsEmptyElement;
            // The handle is set first; the same handle is passed to every child loaded below.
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
                            case "isComplement":
                            isComplement = r.Value;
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
                            case "ownerKey":
                            ownerKey = r.Value;
                            break;
                            case "ownerTag":
                            ownerTag = r.Value;
                            break;
                            case "rn":
                            // Uses the same derivation from dn as WriteXml, but only if the dn
                            // attribute came earlier in the element. If rn comes before dn, an
                            // empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                            case "status":
                            status = r.Value;
                            break;
                            case "tag":
                            tag = r.Value;
                            break;
                        default:
                            // Attributes without a field are kept in xtraProperty under their name
                            // with the first character upper-cased, so "fooBar" is stored as
                            // "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Runs when anything in the try throws, for instance if Add rejects a name
                    // already stored. The value is then assigned through the indexer, so the last
                    // occurrence wins. A known case that throws also ends up here, and its value
                    // goes to xtraProperty instead of its field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to consume, so reading further would run
            // into the next sibling.
            if (inner) return;
            while (r.Read()) {
                // Each child's LoadFromXml must consume everything through its own end tag. The
                // first EndElement seen here therefore belongs to this element and ends the load.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory chooses the child type from the element name. The child is added to
                // child before it loads, so an exception from its load leaves it in the list.
                AciBase n = ClassFactory.CreateObject(r.Name);
                child.Add(n);
                n.LoadFromXml(r, Acihandle);
            }
        }
        #endregion Serialization/Deserialization

        #region ManagedDn
        /// <summary>
        /// Builds the relative name from name alone; a null name gives "pSubjLblD-", because
        /// string.Format turns a null argument into an empty string.
        /// </summary>
        public override string MakeRn() { return string.Format("pSubjLblD-{0}", name); }
        /// <summary>
        /// Always returns the literal "None"; it uses neither the parent nor dn.
        /// </summary>
        public string MakePDn() { return string.Format("None"); }

        #endregion
    }
}
