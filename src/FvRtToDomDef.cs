/*
 * Holds one read-only record whose relative name is built from tDn, and moves it to and from XML.
 * LoadFromXml copies known attributes into private fields and puts any others in xtraProperty. It
 * then builds a child object for each nested element through ClassFactory and hands that child the
 * same reader. WriteXml works the other way: it writes attributes only for the All option and then
 * passes nested objects to childWriteXml. The static meta fields describe each property and the
 * naming pattern that MakeRn reproduces from tDn.
 */
using System;


using System.Xml;

using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class FvRtToDomDef : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15u;
        public FvRtToDomDef()
        {
        }
        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo; a null pMo makes the
        /// AddManagedObject call throw a NullReferenceException.
        /// </summary>
        public FvRtToDomDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public FvRtToDomDef(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty()
        {
            // This assigns rather than ORs, so any bit of dirtyMask0 above the lowest four is
            // cleared.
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
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "fvRtToDomDef", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even its element or its
            // children. For any option other than All, the element is still written but carries no
            // attributes, only children.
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
                // When rn is empty but dn is set, rn is derived from dn. The pattern removes
                // everything up to the last slash that sits outside square brackets: [ pushes the
                // balancing group d, ] pops it, and (?(d)(?!)) rejects a slash while d is open.
                // For dn "a/b/rttoDomDef-[c/d]", the slash inside the brackets is skipped and
                // "rttoDomDef-[c/d]" is written. A dn with no such slash is written unchanged.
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
            // This is captured before moving onto the attributes, because IsEmptyElement reads
            // false while the reader sits on an attribute. Without it, an empty element would fall
            // into the child loop and consume nodes that belong to the parent.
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
                            // The derivation uses whatever dn has been read so far, so it only
                            // takes effect when the dn attribute comes before rn. Otherwise rn
                            // keeps the empty value as received.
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
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception thrown in the switch, including one from the regex or from
                    // Add, lands here. The value is then set through the indexer under the same
                    // derived key, so the attribute is kept in xtraProperty instead of being
                    // dropped.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the concrete type, and the child joins the list before it
                // loads. The child then reads on from the shared reader, so where this loop
                // resumes depends on how far the child's LoadFromXml advances it.
                AciBase cApic = ClassFactory.CreateObject(r.Name);

                child.Add((AciBase)cApic);
                cApic.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Puts tDn in square brackets after the prefix, matching the "rttoDomDef-{[TDn]}"
            // pattern in Meta. A tDn of "x/y" gives "rttoDomDef-[x/y]", and a null tDn gives
            // "rttoDomDef-[]".
            return string.Format("rttoDomDef-[{0}]", tDn);
        }
        public string MakePDn()
        {
            return string.Format("None");
        }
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
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31 and a 24-hour time
        /// with seconds. An optional three-digit fraction may follow, then an optional offset,
        /// which may only start with '+'. The loader copies modTs without checking it against this
        /// pattern.
        /// </summary>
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
        public  static  readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j,
    AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
        "defaultValue",
        "fvIfConn",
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
        public  static  readonly AciMoMeta Meta = new AciMoMeta("FvRtToDomDef", "fvRtToDomDef", "rttoDomDef-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
    new string[] {
    }
    ,
    new string[] {
        "admin",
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

        public static string[] AccessPrivilege = { "admin", };
    }
}
