/*
 * Models one relation record as a managed object that moves between XML and fields through a fixed
 * attribute list. LoadFromXml reads the attributes into private fields and the inherited dn, rn
 * and status, stores unknown ones in xtraProperty, then walks the child elements and creates each
 * through ClassFactory. WriteXml writes the attributes only under WriteXmlOption.All and then
 * writes the children through childWriteXml. tDn names the object through MakeRn, and the static
 * descriptors repeat the attribute names, allowed values and naming pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VmmRtVmmCtrlrP : ManagedObject
    {
        public VmmRtVmmCtrlrP()
        {
        }

        /// <summary>
        /// Sets the parent first, then has the parent register this object, so both sides of the
        /// link exist once construction ends.
        /// </summary>
        public VmmRtVmmCtrlrP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Same parent linking as the one-argument constructor; tDn, the naming value, is the only
        /// field stored.
        /// </summary>
        public VmmRtVmmCtrlrP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Sets the mask to FLD_MASK0 as a whole, not one field's bit.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter-only properties; LoadFromXml and the tDn constructor are the only places these
        /// fields are set.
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
        /// Throws InvalidCastException if the object does not derive from AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtVmmCtrlrP", option);
        }


        /// <summary>
        /// With Dirty and no pending change, nothing is written, children included. Any option
        /// other than All writes a bare element that holds only its children.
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
            // An unset rn is derived from dn: the regex deletes the longest prefix that ends in a
            // slash outside brackets. Group d tracks open "[" and the conditional rejects any
            // match while one is open. Example: dn "a/b/rtvmmCtrlrP-[x/y]" gives
            // "rtvmmCtrlrP-[x/y]", since the slash in "x/y" is inside brackets. Without a
            // top-level slash the dn is returned as is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children go between the start and end tags.
            childWriteXml(w, option);
            w.WriteEndElement();
        }


        /// <summary>
        /// The reader must start on this object's element. Non-empty content is read through its
        /// closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first, because after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports on the element.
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
                            // Derivation needs dn to have appeared earlier among the attributes.
                            // Otherwise the empty value is kept.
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
                            // Stored under the attribute name with its first letter upper-cased:
                            // "fooBar" becomes "FooBar".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws, the indexer assignment stores the value instead,
                    // replacing any existing entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements carry no children and no end tag.
            if (empty) return;
            while (r.Read())
            {
                // Nested loads read their own end tags, so this end element is this object's.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;

                // Attached before loading and given the same handle, so descendants load
                // recursively in document order.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Same shape as the Meta pattern: tDn "x/y" gives "rtvmmCtrlrP-[x/y]", and null gives
        /// "rtvmmCtrlrP-[]".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtvmmCtrlrP-[{0}]", tDn);
        }
        /// <summary>
        /// Returns "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// Same privilege list as Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
            "vmm-policy",
        };


        /// <summary>
        /// dn, rn and tDn pass 0 and 256 in the numeric slots, unlike the other descriptors.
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
        /// Accepts a four-digit year, month 01–12, day 00–31, "T", hour 00–23, minutes and seconds,
        /// with an optional three-digit fraction and an optional +hh:mm offset. "defaultValue" and
        /// "never" are the named values.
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
        /// deleted joined by commas, such as "modified,deleted". Having no anchors, it also matches
        /// an empty string.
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
            new string[] {"defaultValue", "unspecified", "vmmCtrlrP"},
            new string[] {"0-4294967295"});


        /// <summary>
        /// The Naming property, bracketed by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn",
            "tDn", typeof (string), _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"});


        /// <summary>
        /// Output-only class descriptor with rn pattern "rtvmmCtrlrP-{[TDn]}" and its descriptors
        /// listed in name order.
        /// </summary>
        public static readonly AciMoMeta  Meta = new AciMoMeta("VmmRtVmmCtrlrP", "vmmRtVmmCtrlrP", 
            "rtvmmCtrlrP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
            new string[] {
                "admin",
                "vmm-policy",
            },
            new AciPropertyMeta[] {
                 DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, 
            });

        /// <summary>
        /// Backing fields for the getters; dn, rn and status come from the base class.
        /// </summary>
        private string childAction;

        private string lcOwn;

        private string modTs;

        private string tCl;

        private string tDn;

        /// <summary>
        /// 0xF sets the four low bits when MarkDirty assigns it.
        /// </summary>
        private const uint FLD_MASK0 = 0xFu;
    }

}
