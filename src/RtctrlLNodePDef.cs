/*
 * Models one managed object whose relative name is lnodep- followed by its name, holding eight
 * string fields that are filled only by LoadFromXml and exposed through read-only properties.
 * LoadFromXml copies known attributes into fields and stores unknown ones in xtraProperty. It then
 * builds each child element through ClassFactory and loads it recursively. WriteXml does the
 * reverse, emitting the fields as attributes and handing children to childWriteXml. Static
 * AciPropertyMeta entries describe each property's allowed values and are collected into Meta,
 * while MarkDirty and the dirty check in WriteXml decide whether a Dirty-mode write emits
 * anything.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci 
{
    public class RtctrlLNodePDef : ManagedObject
    {
        /// <summary>
        /// Lists the single privilege, admin, which is also the value passed as the privilege array
        /// to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" }; 
        
        
        /// <summary>
        /// These backing fields have no setters, and within this class they are assigned only in
        /// LoadFromXml, so a new instance reports null for every property until a load runs.
        /// </summary>
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string tag;

        /// <summary>
        /// Mask with the low four bits set (0xf is 15, binary 1111); MarkDirty assigns it whole to
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)(0xf);
        //@ConstructorBegin
        public RtctrlLNodePDef()
        {
             
        }
        //@ConstructorEnd

        //@CopyConstructorBegin
        public RtctrlLNodePDef(ManagedObject pMo)
        {
            // The parent link is set first and then the parent is asked to add this object, so the
            // relation is recorded on both sides; no field values are taken from pMo.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        //@CopyConstructorEnd

        //@MarkDirty
        public override void MarkDirty()
        {
            // Plain assignment rather than a bitwise OR replaces whatever dirtyMask0 held with
            // 0xf, setting all four bits at once.
            dirtyMask0 = (FLD_MASK0);
        }
        //@MarkDirtyEnd


        #region Property

        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }


        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string OwnerKey
        {
            get { return ownerKey; }
        }

        public string OwnerTag
        {
            get { return ownerTag; }
        }

        public string Tag
        {
            get { return tag; }
        }

        /// <summary>
        /// The pattern argument admits 0 to 128 characters from a fixed set of letters, digits,
        /// space and punctuation; OwnerKey uses the same class, and OwnerTag uses the same set
        /// capped at 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// No pattern is given, so the allowed values come from the six-word list instead.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern accepts a four-digit year, month 01-12, day 00-31, a T, 24-hour time to the
        /// second, optional three-digit fractional seconds and an optional +hh:mm offset; the list
        /// adds the words defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Name is the naming property, made of 1 to 64 letters, digits, hyphens, dots, colons or
        /// underscores, and MakeRn embeds it after lnodep-.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example created,modified; an empty string also matches because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
        /// <summary>
        /// Tag has no pattern and is limited to the listed color names.
        /// </summary>
        public static readonly AciPropertyMeta TagMeta = new AciPropertyMeta("Tag", "tag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "alice-blue", "antique-white", "aqua", "aquamarine", "azure", "beige", "bisque", "black", "blanched-almond", "blue", "blue-violet", "brown", "burlywood", "cadet-blue", "chartreuse", "chocolate", "coral", "cornflower-blue", "cornsilk", "crimson", "cyan", "dark-blue", "dark-cyan", "dark-goldenrod", "dark-gray", "dark-green", "dark-khaki", "dark-magenta", "dark-olive-green", "dark-orange", "dark-orchid", "dark-red", "dark-salmon", "dark-sea-green", "dark-slate-blue", "dark-slate-gray", "dark-turquoise", "dark-violet", "deep-pink", "deep-sky-blue", "dim-gray", "dodger-blue", "fire-brick", "floral-white", "forest-green", "fuchsia", "gainsboro", "ghost-white", "gold", "goldenrod", "gray", "green", "green-yellow", "honeydew", "hot-pink", "indian-red", "indigo", "ivory", "khaki", "lavender", "lavender-blush", "lawn-green", "lemon-chiffon", "light-blue", "light-coral", "light-cyan", "light-goldenrod-yellow", "light-gray", "light-green", "light-pink", "light-salmon", "light-sea-green", "light-sky-blue", "light-slate-gray", "light-steel-blue", "light-yellow", "lime", "lime-green", "linen", "magenta", "maroon", "medium-aquamarine", "medium-blue", "medium-orchid", "medium-purple", "medium-sea-green", "medium-slate-blue", "medium-spring-green", "medium-turquoise", "medium-violet-red", "midnight-blue", "mint-cream", "misty-rose", "moccasin", "navajo-white", "navy", "old-lace", "olive", "olive-drab", "orange", "orange-red", "orchid", "pale-goldenrod", "pale-green", "pale-turquoise", "pale-violet-red", "papaya-whip", "peachpuff", "peru", "pink", "plum", "powder-blue", "purple", "red", "rosy-brown", "royal-blue", "saddle-brown", "salmon", "sandy-brown", "sea-green", "seashell", "sienna", "silver", "sky-blue", "slate-blue", "slate-gray", "snow", "spring-green", "steel-blue", "tan", "teal", "thistle", "tomato", "turquoise", "violet", "wheat", "white", "white-smoke", "yellow", "yellow-green" }, new string[] { @"0-4294967295" });
        #endregion

        #region Meta Information
        //@MetaData
        public static readonly AciMoMeta Meta = new AciMoMeta("RtctrlLNodePDef", "rtctrlLNodePDef", "lnodep-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TagMeta });

        /// <summary>
        /// The argument is cast to AciBase before it is added, so a mo that is not an AciBase
        /// throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }
        #endregion

        #region Read & Write XML
        //@StartWriteXml
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name rtctrlLNodePDef so both overloads share one body.
            WriteXml(w, "rtctrlLNodePDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Attributes appear only under All; any other option that passes the dirty check emits
            // just the element and its children.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty but dn is set, rn is derived from dn. The pattern scans from the
            // start, counting [ and ] through a balancing group, and matches greedily up to the
            // last / outside brackets; that prefix is then removed. For uni/tn-[a/b]/lnodep-x the
            // written rn is lnodep-x, because the slash inside [a/b] cannot end the match.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tag", tag);
            // Children are written inside this element, after all attributes and before the
            // element is closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        //@StartRead
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, which moves the reader off the element node and
            // onto its attributes.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attribute names are matched case-sensitively; any other name goes to
                    // xtraProperty after passing through Utils.FirstCharUpper.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value; break;
                        case "descr":
                            descr = r.Value; break;
                        case "dn":
                            dn = r.Value; break;
                        case "lcOwn":
                            lcOwn = r.Value; break;
                        case "modTs":
                            modTs = r.Value; break;
                        case "name":
                            name = r.Value; break;
                        case "ownerKey":
                            ownerKey = r.Value; break;
                        case "ownerTag":
                            ownerTag = r.Value; break;
                        case "rn":
                            // Same derivation as in WriteXml, but it can use dn only if the dn
                            // attribute came earlier in the element; if rn precedes dn, an empty
                            // rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status":
                            status = r.Value; break;
                        case "tag":
                            tag = r.Value; break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // If a case throws, for example when Add fails, the value is stored through
                    // the indexer instead, so the attribute is still recorded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag to consume, so reading further
            // would run into the parent's nodes.
            if (isEmptyElement)
                return;

            // The loop stops at the first end element, which is this element's own, because each
            // child's LoadFromXml consumes its own subtree; text, comments and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the type to create.
                var created = ClassFactory.CreateObject(r.Name);

                AciBase temp = created;

                // The child is attached before it loads, so it stays in the list even if loading
                // it throws partway.
                child.Add(temp);

                // The same handle is passed down, so the whole subtree shares it.
                temp.LoadFromXml(r, Acihandle);
            }
        }
        #endregion

        #region Naming Rules
        public override string MakeRn()
        {
            // With name x this yields lnodep-x, and a null name yields lnodep- because
            // string.Format renders null as empty.
            return string.Format("lnodep-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the literal text None whatever the object's state.
            return string.Format("None");
        }
        #endregion
    }
}
