/*
 * Models one relation record as a managed object that is read from and written to XML with a fixed
 * set of attributes. LoadFromXml fills the private fields and the inherited dn, rn and status from
 * element attributes, sends unknown attributes to xtraProperty, then builds nested children
 * through ClassFactory. WriteXml does the reverse: it writes attributes only under
 * WriteXmlOption.All, then lets childWriteXml write the children. The naming value tDn feeds
 * MakeRn, and the static descriptors at the end repeat the same attribute names, value lists and
 * naming pattern for code that works from metadata.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VmmRtDompRel : ManagedObject
    {
        public VmmRtDompRel()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set first, then the parent registers this
        /// object among its children.
        /// </summary>
        public VmmRtDompRel(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Links to the parent the same way as the one-argument constructor, then stores tDn, the
        /// only field set here, so MakeRn can build the name at once.
        /// </summary>
        public VmmRtDompRel(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Replaces the whole first dirty mask with FLD_MASK0 instead of OR-ing in a single field's
        /// bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// None of these properties has a setter, so the fields change only through LoadFromXml or
        /// the tDn constructor.
        /// </summary>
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
        /// <summary>
        /// The cast throws InvalidCastException if the object does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtDompRel", option);
        }


        /// <summary>
        /// In Dirty mode the whole element is skipped, children included, when IsDirty reports
        /// nothing. Any option other than All writes the element with no attributes, only its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
            WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is unset but dn is known, the regex removes the longest prefix that ends in a
            // slash outside square brackets. Group d counts open brackets, and the conditional
            // rejects a match while any stay open. Example: dn "a/b/rtpolDompRel-[x/y]" becomes
            // "rtpolDompRel-[x/y]", because the last slash is inside brackets. A dn with no such
            // slash is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children are written before the end tag, so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// The reader must be on this object's start element. Unless the element is empty, the
        /// method reads up to and including the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because on an attribute node IsEmptyElement no
            // longer describes the element.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            // The fallback works only if dn came before rn. Otherwise dn is still
                            // unset and the empty value is kept.
                            this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value);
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
                            // Unknown names are stored with the first letter upper-cased, so
                            // "fooBar" is stored under "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If anything in the switch throws, the value is stored through the indexer,
                    // which replaces instead of adding.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to read.
            if (empty) return;
            while (r.Read())
            {
                // Nested LoadFromXml calls read their own end tags, so the first end element seen
                // here closes this object.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child is attached before it loads and gets the same handle, so its
                // descendants are built recursively in document order.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Follows the Meta naming pattern: tDn "x/y" gives "rtpolDompRel-[x/y]", and a null tDn
        /// gives "rtpolDompRel-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtpolDompRel-[{0}]", tDn);
        }
        /// <summary>
        /// Returns the literal text "None" whatever the fields hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// The same privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "vmm-policy",
        };


        /// <summary>
        /// dn, rn and tDn pass 0 and 256 in the two numeric slots, where the other properties pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
            "dn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
            "lcOwn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"});


        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31, "T", hours 00–23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset.
        /// "defaultValue" and "never" are the named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
            "modTs", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
            "rn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"});


        /// <summary>
        /// The only ReadWrite property. The pattern takes up to three of created, modified or
        /// deleted joined by commas, such as "created,modified". Because it has no anchors, it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
            "status", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl",
            "tCl", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] {"defaultValue", "polDefRelnHolder", "unspecified"},
            new string[] {"0-4294967295"});


        /// <summary>
        /// tDn is the only Naming property, and it is the value MakeRn puts inside the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
            "tDn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"});


        /// <summary>
        /// Output-only class descriptor whose rn pattern puts TDn in brackets. Its property
        /// descriptors are listed in name order.
        /// </summary>
        public static readonly AciMoMeta  Meta = new AciMoMeta("VmmRtDompRel", "vmmRtDompRel", 
            "rtpolDompRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
            new string[] {
                "admin",
                "vmm-policy",
            },
            new AciPropertyMeta[] {
                 DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, 
            });

        /// <summary>
        /// Backing fields for the read-only properties; dn, rn and status are inherited.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// 0xF is binary 1111, so MarkDirty sets the four low bits of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }

}
