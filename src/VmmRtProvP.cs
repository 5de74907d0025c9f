/*
 * Models one relation record as a managed object that is loaded from XML attributes and child
 * elements and written back out the same way. LoadFromXml sets the private fields and the
 * inherited dn, rn and status, puts unknown attributes in xtraProperty, and creates each nested
 * element through ClassFactory before loading it. WriteXml writes the attributes only for
 * WriteXmlOption.All and always hands the children to childWriteXml. MakeRn builds the name from
 * tDn, and the static descriptors list the same properties, value sets and naming pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VmmRtProvP : ManagedObject
    {
        public VmmRtProvP()
        {
        }

        /// <summary>
        /// Sets the parent reference before the parent adds this object, so the two links are made
        /// together.
        /// </summary>
        public VmmRtProvP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Links to the parent like the one-argument constructor, then stores the naming value tDn,
        /// the only field this constructor sets.
        /// </summary>
        public VmmRtProvP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Assigns FLD_MASK0 to the whole mask instead of setting the bit for one changed field.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These properties are getters only; the values come from LoadFromXml or the tDn
        /// constructor.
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
        /// Throws InvalidCastException for an object that does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtProvP", option);
        }


        /// <summary>
        /// Dirty mode writes nothing at all, not even the children, when IsDirty is false. Options
        /// other than All produce an element with no attributes and only its children.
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
            // If rn is empty and dn is set, the regex strips the longest prefix that ends in a
            // slash at bracket depth zero. The balancing group d pushes on "[" and pops on "]",
            // and the conditional fails while any are open. Example: dn "a/b/rtcompProvP-[x/y]"
            // gives "rtcompProvP-[x/y]". A dn with no top-level slash is kept whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Child elements are written inside this one, before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// Expects the reader on this object's start element. For a non-empty element it reads
        /// through the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer refers to the element.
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
                            // dn is used only if its attribute came earlier. If rn is read first,
                            // an empty rn stays empty.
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
                            // The key is the attribute name with its first letter upper-cased, so
                            // "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws, the indexer stores the value instead, replacing any
                    // entry with that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag.
            if (empty) return;
            while (r.Read())
            {
                // Each nested LoadFromXml reads its own end tag, so the end element reached here
                // belongs to this object.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child is added before it loads and shares the handle, so the subtree is
                // built depth first.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Matches the Meta pattern: tDn "x/y" gives "rtcompProvP-[x/y]", and a null tDn leaves the
        /// brackets empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtcompProvP-[{0}]", tDn);
        }
        /// <summary>
        /// Always returns the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Lists the same two privileges as Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "vmm-policy",
        };


        /// <summary>
        /// dn, rn and tDn pass 0 and 256 in the numeric slots; the other descriptors pass null
        /// there.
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
        /// Accepts a four-digit year, month 01–12, day 00–31, "T", hour 00–23, minutes, seconds, an
        /// optional three-digit fraction and an optional +hh:mm offset, with named values
        /// "defaultValue" and "never".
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
        /// Status is the only writable property. The pattern allows up to three of created,
        /// modified or deleted separated by commas, for example "deleted". With no anchors it also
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
            new string[] {"compProv", "defaultValue", "unspecified"},
            new string[] {"0-4294967295"});


        /// <summary>
        /// The Naming property; its value is what MakeRn puts between the brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
            "tDn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"});


        /// <summary>
        /// Output-only class descriptor with rn pattern "rtcompProvP-{[TDn]}" and its descriptors
        /// in name order.
        /// </summary>
        public static readonly AciMoMeta  Meta = new AciMoMeta("VmmRtProvP", "vmmRtProvP", 
            "rtcompProvP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
            new string[] {
                "admin",
                "vmm-policy",
            },
            new AciPropertyMeta[] {
                 DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, 
            });

        /// <summary>
        /// Backing fields for the getters above; dn, rn and status belong to the base class.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// Binary 1111: MarkDirty sets the four low bits of the first mask.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }

}
