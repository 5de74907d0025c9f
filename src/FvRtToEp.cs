/*
 * Represents one output-only record named by its tDn under the "rtdbgacToEp-" prefix, and converts
 * it to and from XML elements called fvRtToEp. Reading fills the private fields from attributes,
 * keeps unknown attributes in xtraProperty, and creates nested children through ClassFactory, each
 * reading from the same reader. Writing emits the attributes only for the All option, then lets
 * childWriteXml write the children inside the same element. The static metas list the property
 * rules and the three privileges, which AccessPrivilege repeats.
 */
using System;


using System.Xml;

using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// The fields have getters only; their values come from LoadFromXml, or for tDn also from the
    /// two-argument constructor.
    /// </summary>
    public class FvRtToEp : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Fifteen is binary 1111, so MarkDirty sets exactly the lowest four bits of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        public FvRtToEp()
        {
        }
        public FvRtToEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtToEp(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is the naming value, so what is passed here becomes the bracketed part of
            // MakeRn's result.
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        /// <summary>
        /// Appends mo to the child list only; unlike the pMo constructors, it does not record this
        /// object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // A clean object is skipped entirely in Dirty mode. Any option other than All still
            // opens and closes the element and writes children, but writes no attributes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (WriteXmlOption.All == option)
            {
                // A stored rn is written as is. If rn is empty and dn is set, the part of dn after
                // its last slash outside brackets is written instead. For example, dn
                // "p/rtdbgacToEp-[q/r]" gives "rtdbgacToEp-[q/r]", because the slash inside the
                // brackets does not count.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because on an attribute node
            // IsEmptyElement is false. An empty element has no end tag for the child loop to stop
            // at.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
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
                        case "rn":
                            // The rn fallback depends on dn already being set, so attribute order
                            // matters: with rn before dn, an empty rn stays empty.
                            rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "tCl":
                            tCl = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        // Unrecognised attributes go to xtraProperty under a
                        // first-letter-upper-cased key.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If storing an attribute throws, including Add on an existing key, the value
                    // is written through the indexer under the same key, so it still ends up in
                    // xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            // Reads until the first end tag seen at this level, skipping text, comments and other
            // non-element nodes.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the type to create. The child is added before it loads
                // and then continues reading from this reader.
                AciBase cApic = ClassFactory.CreateObject(r.Name);

                child.Add((AciBase)cApic);
                cApic.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // The prefix here is "rtdbgacToEp-", not the class name, and it matches the
            // "rtdbgacToEp-{[TDn]}" pattern in Meta. A tDn of "x" gives "rtdbgacToEp-[x]".
            return string.Format("rtdbgacToEp-[{0}]", tDn);
        }
        public string MakePDn()
        {
            // Always returns the literal "None"; the format string has no placeholders.
            return string.Format("None");
        }
        /// <summary>
        /// Of the property metas below, only StatusMeta is ReadWrite and only TDnMeta is Naming;
        /// the others are ReadOnly.
        /// </summary>
        public  static  readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "defaultValue",
        "implicit",
        "local",
        "policy",
        "replica",
        "resolveOnBehalf",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
        "defaultValue",
        "never",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// These are the class names tCl may hold; LoadFromXml stores tCl as received without
        /// checking this list.
        /// </summary>
        public  static  readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "dbgacAnyToEp",
        "dbgacExtToEp",
        "dbgacToEpCmn",
        "defaultValue",
        "unspecified",
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        public  static  readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
    }
    ,
    new string[] {
        "0-4294967295",
    }
    );
        /// <summary>
        /// The element name "fvRtToEp" and the name pattern here must agree with WriteXml and
        /// MakeRn for written and derived names to line up.
        /// </summary>
        public  static  readonly AciMoMeta Meta = new AciMoMeta("FvRtToEp", "fvRtToEp", "rtdbgacToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
    new string[] {
    }
    ,
    new string[] {
        "admin",
        "tenant-epg",
        "tenant-network-profile",
    }
    ,
    new AciPropertyMeta[] {
        DnMeta,
        LcOwnMeta,
        ModTsMeta,
        RnMeta,
        StatusMeta,
        TClMeta,
        TDnMeta,
    }
    );

        /// <summary>
        /// Repeats the three privileges listed in Meta, so a change to one list needs the same
        /// change in the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile", };
    }
}
