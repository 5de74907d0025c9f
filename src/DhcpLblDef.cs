/*
 * Represents one named, output-only managed object: static metadata lists each property's XML
 * name, access kind and allowed pattern or value list, and `Meta` ties those entries to the child
 * class names and the rn template "dhcplbldef-{name}". `LoadFromXml` fills the private fields from
 * an element's attributes, keeps unknown attributes in `xtraProperty`, and builds nested child
 * objects through `ClassFactory`. `WriteXml` does the reverse, emitting the attributes and then
 * the children. The shown code has no setters for these fields, so their values come only from
 * loaded XML.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class DhcpLblDef : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that is passed to `Meta` below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Descr accepts 0 to 128 characters from the listed set, so an empty description also
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Dn is read-only here, yet `LoadFromXml` still stores an incoming dn into the inherited
        /// field, and `WriteXml` uses that field to derive a missing rn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// LcOwn is limited by a list of allowed values instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );
        /// <summary>
        /// The pattern reads year-month-day, a 'T', then hours 00 to 23, minutes and seconds, with
        /// an optional three-digit fraction and an optional +hh:mm offset; "never" is also listed
        /// as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Name is the naming property: 1 to 64 letters, digits, '-', '.', ':' or '_'. Its value
        /// fills the {name} slot of the rn built by `MakeRn`.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OwnerMeta = new AciPropertyMeta("Owner", "owner", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, null, new string[] { "defaultValue", "infra", "tenant" }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" } );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Status takes up to three comma-joined words from created, modified and deleted, such as
        /// "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );
        /// <summary>
        /// Tag is restricted to this fixed list of color names.
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, null, new string[] {"alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The arguments are the class name, XML element name, rn template, version, access type,
        /// child class names, privileges and the property entries listed above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpLblDef", "dhcpLblDef", "dhcplbldef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpOptionDef", "DhcpRsLblDefToRelayP", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin" },
            new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta});

        public DhcpLblDef()
        {
        }
        
        /// <summary>
        /// Links both directions: records `pMo` as the parent, then registers this object in the
        /// parent's children.
        /// </summary>
        public DhcpLblDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Initializes DirtyMask to indicate the MO is dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Assigns the whole mask rather than OR-ing it in, so any earlier dirty bits are
            // replaced by `FLD_MASK0`.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Status has no getter in this class, although `WriteXml` and `LoadFromXml` both use the
        /// inherited status field.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public string Descr { get { return descr; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string Name { get { return name; } }
        public string Owner { get { return owner; } }
        public string OwnerKey { get { return ownerKey; } }
        public string OwnerTag { get { return ownerTag; } }
        public string Tag { get { return tag; } }

        /// <summary>
        /// Appends to the inherited child list only; unlike the constructor at 58, it sets no
        /// parent on `mo`.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        string childAction;
        string descr;
        string lcOwn;
        string modTs;
        string monPolDn;
        string name;
        string owner;
        string ownerKey;
        string ownerTag;
        string tag;
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// The default element name matches the XML name given in `Meta`.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dhcpLblDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children. A dirty object
            // writes its element, but every attribute block below checks for All, so only the
            // children are written inside it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("owner", owner);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // A stored rn is written as is; only an empty rn is derived from dn. The balancing
                // group counts '[' against ']', so the match may end only at a slash outside
                // brackets, and the greedy match takes the last such slash. For example,
                // "uni/x-[p/q]" gives "x-[p/q]". A dn with no slash does not match and is written
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tag", tag);
            }
            // Children go inside this element, after all attributes, and use the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because the reader then sits on attribute
            // nodes and can no longer report whether the element was empty.
            var Empty = r.IsEmptyElement;
            // The handle is stored before any children are read, and the same handle is passed to
            // each child at 239.
            SetHandle(Acihandle);
            // Attributes are visited in document order, so a field that depends on another
            // attribute sees only the ones read before it.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "owner":
                            owner = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only if the dn attribute came earlier
                            // in the reply, since dn is still unset otherwise. The pattern drops
                            // everything up to the last slash, so "uni/x/dhcplbldef-a" gives
                            // "dhcplbldef-a".
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tag":
                            tag = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // raised, so "fooBar" is stored as "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is stored by indexer assignment
                    // instead of `Add`, so reading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would run into the next
            // sibling's nodes.
            if (Empty)
                return;
            // Each child's `LoadFromXml` is expected to consume its own end tag, so the first
            // EndElement met at this level closes this element and ends the load.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone decides the class created. The child joins the list
                // before it loads, so it is kept even if its own loading stops early.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A name of "lbl1" yields "dhcplbldef-lbl1". A null name yields "dhcplbldef-", since
            // `string.Format` renders null as empty.
            return string.Format("dhcplbldef-{0}",name);
        }

        public string MakePDn()
        {
            // Returns the constant text "None" whatever the object's state; no parent dn is built
            // here.
            return string.Format("None");
        }
    }
    
}
