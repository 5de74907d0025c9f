/*
 * Models one DNS label definition as a node in a managed-object tree. Its string properties are
 * filled only by LoadFromXml from XML attributes, exposed through read-only getters, and written
 * back by WriteXml. Static AciPropertyMeta fields describe each property's XML name, access type
 * and allowed pattern or value list. The AciMoMeta ties these together with the child class names,
 * the access privileges and the "dnslbl-{name}" naming template that MakeRn also follows. Loading
 * recurses: each nested element is built by ClassFactory, added to the child list, then loaded
 * with the same handle. WriteXml emits the children after this object's attributes.
 */
using System;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Calranex.Aci
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// DnsLblDef class.
    /// used internally.
    /// </summary>
    public class DnsLblDef : ManagedObject
    {
        /// <summary>
        /// DnsLblDef
        /// </summary>
        public DnsLblDef()
            : base()
        {
        
        }
        
        /// <summary>
        /// Attaches the new object under pMo in both directions, setting its parent and registering
        /// it with that parent; pMo must not be null because AddManagedObject is called on it.
        /// </summary>
        public DnsLblDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 with the full FLD_MASK0 value in one assignment rather than setting
        /// bits field by field.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Like the other backing fields, this is set only by LoadFromXml within this class; no
        /// property has a setter, so callers can read these values but cannot change them here.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Descr.
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }
        
        /// <summary>
        /// LcOwn.
        /// LcOwn indicates the source of this object. ModificationTimestamp shows the time of modification, if known, or never when the LcOwn value is local.Value set to policy indicates that the policy manager instantiated this object, and value set to replica shows that the object is a policy update received from a replica copy. Any local modification of such object turns this flag into the local value. The implicit value indicates that the object role is derived from containment hierarchy, and value resolveOnBehalf shows that the role was  instantiated on demand by the local policy element (PE) or by name resolution algorithms. The PE can release instantiated policy at any time.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        
        /// <summary>
        /// ModTs.
        /// ModificationTimestamp indicates the date and time the LcOwn was turned into local from some other owner's value.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// MonPolDn.
        /// The monitoring policy attached to this observable object.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }
        
        /// <summary>
        /// Name.
        /// The name of the DNS label group. The name must have between 1 and 64 ASCII characters starting with a letter or number and containing no spaces. You can have one label group named default.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }
        
        /// <summary>
        /// OwnerKey.
        /// The key for enabling clients to own their data for entity correlation.
        /// </summary>
        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }
        
        /// <summary>
        /// OwnerTag.
        /// A tag for enabling clients to add their own data. For example, to indicate who created this object.
        /// </summary>
        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }
        
        /// <summary>
        /// Tag.
        /// The base color applied to the label group.
        /// </summary>
        public string Tag
        {
            get
            {
                return this.tag;
            }
        }
        
        /// <summary>
        /// Appends mo to the inherited child list without setting its parent, unlike the
        /// constructor taking a parent, which also calls SetParentManagedObject and
        /// AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        
        /// <summary>
        /// DnsLblDef
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3", };
        
        private string descr;
        /// <summary>
        /// Descr's pattern allows 0 to 128 characters from letters, digits, space and the listed
        /// punctuation, so an empty description fits; OwnerKey uses the same pattern, and OwnerTag
        /// uses it with a limit of 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Dn has no backing field in this class; the inherited dn is set by the "dn" attribute in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        private string lcOwn;
        /// <summary>
        /// LcOwn has no pattern and is limited instead to this list of six values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        private string modTs;
        /// <summary>
        /// ModTs must look like a four-digit year, month 01–12, day 00–31, then T and hh:mm:ss with
        /// hour 00–23, an optional three-digit fraction and an optional +hh:mm offset; defaultValue
        /// and never are listed as alternative values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        
        private string monPolDn;
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        private string name;
        /// <summary>
        /// This is the naming property: 1 to 64 characters from letters, digits, hyphen, dot, colon
        /// and underscore, so no spaces; its value fills the {name} slot of the rn template.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string ownerKey;
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string ownerTag;
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// The pattern describes up to three of created, modified and deleted joined by commas,
        /// such as "created,modified"; it also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        
        private string tag;
        /// <summary>
        /// Tag has no regex; its allowed values are this fixed list of hyphenated color names.
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { @"alice-blue", @"antique-white", @"aqua", @"aquamarine", @"azure", @"beige", @"bisque", @"black", @"blanched-almond", @"blue", @"blue-violet", @"brown", @"burlywood", @"cadet-blue", @"chartreuse", @"chocolate", @"coral", @"cornflower-blue", @"cornsilk", @"crimson", @"cyan", @"dark-blue", @"dark-cyan", @"dark-goldenrod", @"dark-gray", @"dark-green", @"dark-khaki", @"dark-magenta", @"dark-olive-green", @"dark-orange", @"dark-orchid", @"dark-red", @"dark-salmon", @"dark-sea-green", @"dark-slate-blue", @"dark-slate-gray", @"dark-turquoise", @"dark-violet", @"deep-pink", @"deep-sky-blue", @"dim-gray", @"dodger-blue", @"fire-brick", @"floral-white", @"forest-green", @"fuchsia", @"gainsboro", @"ghost-white", @"gold", @"goldenrod", @"gray", @"green", @"green-yellow", @"honeydew", @"hot-pink", @"indian-red", @"indigo", @"ivory", @"khaki", @"lavender", @"lavender-blush", @"lawn-green", @"lemon-chiffon", @"light-blue", @"light-coral", @"light-cyan", @"light-goldenrod-yellow", @"light-gray", @"light-green", @"light-pink", @"light-salmon", @"light-sea-green", @"light-sky-blue", @"light-slate-gray", @"light-steel-blue", @"light-yellow", @"lime", @"lime-green", @"linen", @"magenta", @"maroon", @"medium-aquamarine", @"medium-blue", @"medium-orchid", @"medium-purple", @"medium-sea-green", @"medium-slate-blue", @"medium-spring-green", @"medium-turquoise", @"medium-violet-red", @"midnight-blue", @"mint-cream", @"misty-rose", @"moccasin", @"navajo-white", @"navy", @"old-lace", @"olive", @"olive-drab", @"orange", @"orange-red", @"orchid", @"pale-goldenrod", @"pale-green", @"pale-turquoise", @"pale-violet-red", @"papaya-whip", @"peachpuff", @"peru", @"pink", @"plum", @"powder-blue", @"purple", @"red", @"rosy-brown", @"royal-blue", @"saddle-brown", @"salmon", @"sandy-brown", @"sea-green", @"seashell", @"sienna", @"silver", @"sky-blue", @"slate-blue", @"slate-gray", @"snow", @"spring-green", @"steel-blue", @"tan", @"teal", @"thistle", @"tomato", @"turquoise", @"violet", @"wheat", @"white", @"white-smoke", @"yellow", @"yellow-green" }, new string[] { "0-4294967295" });
        
        
        /// <summary>
        /// Binds the class to the XML element name dnsLblDef and the rn template "dnslbl-{name}".
        /// It names four child classes, repeats the three privileges of AccessPrivilege and lists
        /// all eleven property metas, including Dn, Rn and Status, which have no field declared in
        /// this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DnsLblDef", "dnsLblDef", "dnslbl-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DnsRsDnsProfile", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin", "fabric-protocol-mgmt", "tenant-connectivity-l3", }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta });

        /// <summary>
        /// WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name dnsLblDef; callers that need a different tag can
            // call the overload directly.
            this.WriteXml(w, "dnsLblDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that is not dirty writes nothing, neither its
            // element nor its children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            // Attributes are written only under the All option; with any other option, the element
            // is emitted without attributes and only its children follow.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn by deleting everything up
                // to the last "/" outside square brackets; a .NET balancing group counts the
                // brackets. For example, "uni/tn-a/dnslbl-web" gives "dnslbl-web", and
                // "sys/x-[a/b]" gives "x-[a/b]" because the slash inside the brackets is skipped.
                // A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tag", this.tag);
            }
            // Children are written after all attributes and before the end tag, and the same
            // option is passed on to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving onto the attributes, because once the reader sits on an
            // attribute node, IsEmptyElement no longer reports the element's own state.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any child is created and is passed down to every child
            // loaded below this one.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively against the XML names; each
                    // recognized value is stored as the raw string with no check against the
                    // metadata patterns.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // The derivation reads this.dn, so it works only if the dn attribute
                            // came before rn; an empty rn that arrives first stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tag":
                            this.tag = r.Value;
                            break;
                        default:
                            // An unrecognized attribute goes to xtraProperty, keyed by its name
                            // run through Utils.FirstCharUpper; if Add throws, the catch below
                            // stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // When an assignment throws, the attribute is stored as an extra property
                    // instead of aborting the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content, so reading further would consume nodes that
            // belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Reading stops at the first end tag. Each nested element's LoadFromXml must read
            // through its own end tag, so that the next end tag seen here is this element's. Text,
            // comments and other non-element nodes are skipped.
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
                // The element name selects the class through ClassFactory; the child is added to
                // the list before it loads, so it is present even if its loading throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the relative name.
        /// </summary>
        public override string MakeRn()
        {
            // Builds the rn from the name field, for example name "web" gives "dnslbl-web"; a null
            // name formats as empty and gives "dnslbl-".
            return string.Format("dnslbl-{0}", this.name);
        }

        /// <summary>
        /// Returns a fixed string whatever the instance state; no field is read.
        /// </summary>
        public string MakePDn()
        {
            string pdn = string.Format("None");
            return pdn;
        }

        /// <summary>
        /// MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }
}
