/*
 * Holds one tree node named by an EPG DN and converts it to and from XML. The values are kept as
 * strings, apart from ctxSeg, which is an unsigned integer. LoadFromXml fills the fields from the
 * element's attributes and puts unknown or unparsable ones into xtraProperty. It then creates each
 * child element through ClassFactory and loads it recursively with the same handle. WriteXml goes
 * the other way: it writes attributes only for the All option and then hands the same option to
 * childWriteXml. The static metadata at the end describes each attribute and the relative-name
 * pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci
{
    /// <summary>
    /// Only LoadFromXml assigns the private fields. The one exception is epgDn, which the
    /// two-argument constructor also sets. Every public property is get-only.
    /// </summary>
    public class VzToEPgAny : ManagedObject
    {
        private string bdDefDn;
        private string bdDefStQual;
        private string childAction;
        private string ctxDefDn;
        private string ctxDefStQual;
        private string ctxPcTag;
        /// <summary>
        /// This is the only numeric field. LoadFromXml parses it with XmlConvert.ToUInt32 and
        /// WriteXml formats it with XmlConvert.ToString, so a value of 4096 round-trips as the text
        /// "4096".
        /// </summary>
        private uint ctxSeg;
        private string descr;
        /// <summary>
        /// This is the naming value that MakeRn wraps in brackets.
        /// </summary>
        private string epgDn;
        private string isCtxPcTagInUseForRules;
        private string l3CtxEncap;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pcTag;
        private string scopeId;
        /// <summary>
        /// MarkDirty copies this value whole into dirtyMask0, so 0xf sets the low four bits (binary
        /// 1111).
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string, int> propertyIndex;

        public VzToEPgAny()
        {
        }

        /// <summary>
        /// The parent reference is set first, and then the parent is asked to add this object. No
        /// attribute field is set here.
        /// </summary>
        public VzToEPgAny(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This links to the parent the same way as the one-argument constructor and stores epgDn
        /// only afterwards, so the parent receives this object before its naming value is assigned.
        /// </summary>
        public VzToEPgAny(ManagedObject pMo, string epgDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject( this );
            this.epgDn = epgDn;
        }

        /// <summary>
        /// This assigns rather than combines, so any earlier bits in dirtyMask0 above the low four
        /// are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

                public string BdDefDn
        {
            get  { return bdDefDn; }
        }

                public string BdDefStQual
        {
            get  { return bdDefStQual; }
        }

        /// <summary>
        /// Unlike the other getters, this one is visible only to derived types and to this
        /// assembly.
        /// </summary>
        protected internal string ChildAction
        {
            get  { return childAction; }
        }

                public string CtxDefDn
        {
            get  { return ctxDefDn; }
        }

                public string CtxDefStQual
        {
            get  { return ctxDefStQual; }
        }

                public string CtxPcTag
        {
            get  { return ctxPcTag; }
        }

                public uint CtxSeg
        {
            get  { return ctxSeg; }
        }

                public string Descr
        {
            get  { return descr; }
        }

                public string EpgDn
        {
            get  { return epgDn; }
        }

                public string IsCtxPcTagInUseForRules
        {
            get  { return isCtxPcTagInUseForRules; }
        }

                public string L3CtxEncap
        {
            get  { return l3CtxEncap; }
        }

                public string LcOwn
        {
            get  { return lcOwn; }
        }

                public string ModTs
        {
            get  { return modTs; }
        }

                public string Name
        {
            get  { return name; }
        }

                public string OwnerKey
        {
            get  { return ownerKey; }
        }

                public string OwnerTag
        {
            get  { return ownerTag; }
        }

                public string PcTag
        {
            get  { return pcTag; }
        }

                public string ScopeId
        {
            get  { return scopeId; }
        }

        /// <summary>
        /// This only appends to the inherited child list and gives mo no parent reference, unlike
        /// the parent-taking constructors. The cast throws InvalidCastException if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// This passes vzToEPgAny as the element name, and the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzToEPgAny", option);
        }

        /// <summary>
        /// Dirty with a clean object writes nothing at all. Any option other than All writes the
        /// element with no attributes but still passes the option on to childWriteXml. All writes
        /// every attribute, including the inherited dn, rn and status.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName,
                          WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty is consulted only for the Dirty option, so with All the object is written
            // whatever its dirty state.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bdDefDn", bdDefDn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("bdDefStQual", bdDefStQual);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ctxDefDn", ctxDefDn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ctxDefStQual", ctxDefStQual);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ctxPcTag", ctxPcTag);

            // XmlConvert produces culture-independent digits, which matches the
            // XmlConvert.ToUInt32 parse in LoadFromXml.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg));

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);

            // dn comes from the base class and is written as stored. The rn attribute below falls
            // back on it.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("epgDn", epgDn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("isCtxPcTagInUseForRules", isCtxPcTagInUseForRules);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("l3CtxEncap", l3CtxEncap);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", ownerKey);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", ownerTag);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("pcTag", pcTag);

            // When rn is empty but dn is set, the last path segment of dn is written instead. For
            // example, dn "uni/a/to-[x]" gives rn "to-[x]".
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            // This is written as plain text. ScopeIdMeta below is the only meta here whose range
            // string differs from the others.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("scopeId", scopeId);

            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // This must follow every attribute write, because XmlWriter throws if an attribute is
            // written after child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must start on this object's start element. Attributes are read first. Then,
        /// unless the element is empty, each child element becomes an object and is loaded until
        /// this element's end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before the attribute loop because IsEmptyElement reports false
            // while the reader sits on an attribute. Without it, an empty element would fall into
            // the child loop and read past its own end.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is passed below to every child's LoadFromXml, so the whole loaded
            // subtree receives it.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // Any exception thrown inside the switch lands in the catch below, which keeps the
                // raw text in xtraProperty instead of stopping the load. An example is ctxSeg text
                // such as "-1" or "4294967296".
                try
                {
                    switch (r.Name)
                    {
                        case "bdDefDn":
                            this.bdDefDn = r.Value;
                            break;

                        case "bdDefStQual":
                            this.bdDefStQual = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "ctxDefDn":
                            this.ctxDefDn = r.Value;
                            break;

                        case "ctxDefStQual":
                            this.ctxDefStQual = r.Value;
                            break;

                        case "ctxPcTag":
                            this.ctxPcTag = r.Value;
                            break;

                        case "ctxSeg":
                            // This accepts 0 to 4294967295. If parsing fails, ctxSeg keeps its
                            // previous value and the catch stores the text under the key CtxSeg.
                            this.ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            // The rn case reads dn as it stands at that moment, so it sees this
                            // value only if dn comes before rn among the attributes.
                            this.dn = r.Value;
                            break;

                        case "epgDn":
                            this.epgDn = r.Value;
                            break;

                        case "isCtxPcTagInUseForRules":
                            this.isCtxPcTagInUseForRules = r.Value;
                            break;

                        case "l3CtxEncap":
                            this.l3CtxEncap = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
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

                        case "pcTag":
                            this.pcTag = r.Value;
                            break;

                        case "rn":
                            // A non-empty rn is kept as given. An empty one is rebuilt by removing
                            // everything up to and including the last slash of dn that lies
                            // outside square brackets. For example,
                            // "uni/tn-a/to-[uni/tn-a/ap-b/epg-c]" yields
                            // "to-[uni/tn-a/ap-b/epg-c]", and a dn with no such slash is kept
                            // whole.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "scopeId":
                            this.scopeId = r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;


                        default:
                            // Unknown attributes are stored under a name whose first character has
                            // been capitalised.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                     // The raw text is stored through the indexer. This is the path both for
                     // values that failed to parse and for attributes whose Add in the default
                     // case threw.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no separate end tag, so the method returns with
            // the reader where the attribute loop stopped.
            if(isEmptyElement)
                return;
            // This relies on each child's LoadFromXml consuming its subtree through its own end
            // tag, as this method does. The first EndElement seen here is therefore this element's
            // own end tag.
            while(r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                    break;

                // Text, whitespace and comment nodes between children are skipped.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory maps the element name to a new object. Children are added to the
                // child list in the order they appear in the document.
                var obj = ClassFactory.CreateObject(r.Name);

                AciBase asBase = obj;
                child.Add(asBase);
                asBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This wraps epgDn in brackets: "uni/tn-a/ap-b/epg-c" gives "to-[uni/tn-a/ap-b/epg-c]",
        /// and a null epgDn gives "to-[]". The result follows the "to-{[EpgDn]}" pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("to-[{0}]", epgDn);
        }

        /// <summary>
        /// This returns the fixed text "None" whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// This holds the one privilege name that Meta also lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Each property meta pairs the property name with the XML attribute name used by WriteXml
        /// and LoadFromXml, the value type and an access kind. The later arguments carry a pattern,
        /// a list of named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta BdDefDnMeta = new  AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta BdDefStQualMeta = new  AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta CtxDefDnMeta = new  AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta CtxDefStQualMeta = new  AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta CtxPcTagMeta = new  AciPropertyMeta("CtxPcTag", "ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// This is the only meta typed as uint, which matches the ctxSeg field and its XmlConvert
        /// calls.
        /// </summary>
        public static readonly AciPropertyMeta CtxSegMeta = new  AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern allows up to 128 letters, digits, spaces and the listed punctuation.
        /// Characters such as quotes, angle brackets, equals signs and square brackets fall outside
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new  AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta DnMeta = new  AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// This is the only meta with Naming access, which matches the value that MakeRn builds the
        /// relative name from.
        /// </summary>
        public static readonly AciPropertyMeta EpgDnMeta = new  AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta IsCtxPcTagInUseForRulesMeta = new  AciPropertyMeta("IsCtxPcTagInUseForRules", "isCtxPcTagInUseForRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern accepts "unknown", or a vlan-, vxlan- or nvgre- prefix followed by a number
        /// with no leading zero. So "vlan-100" fits and "vlan-0" does not.
        /// </summary>
        public static readonly AciPropertyMeta L3CtxEncapMeta = new  AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta LcOwnMeta = new  AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12, a day, a T, and
        /// hh:mm:ss. An optional three-digit fraction and an optional +hh:mm offset may follow. The
        /// named values add "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new  AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" } );

        /// <summary>
        /// The pattern allows up to 64 letters, digits and the characters - . : _.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new  AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta OwnerKeyMeta = new  AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta OwnerTagMeta = new  AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta PcTagMeta = new  AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" } );

        public static readonly AciPropertyMeta RnMeta = new  AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Its range string is "1-16777215", while every other meta in this class uses
        /// "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new  AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" } );

        /// <summary>
        /// The pattern allows up to three of created, modified or deleted joined by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new  AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" } );

        /// <summary>
        /// Meta ties the class and element names to the "to-{[EpgDn]}" naming pattern and marks the
        /// class output-only. It also lists ten child class names and the admin privilege, and
        /// gathers the twenty property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzToEPgAny", "vzToEPgAny", "to-{[EpgDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly ,new string[] { "FaultCounts", "FaultDelegate", "FvCompIssues", "FvNwIssues", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvStorageIssues", "HealthInst", "L3extSubnetDef", "VzLToEPg" }, new string[] { "admin" }, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDnMeta, IsCtxPcTagInUseForRulesMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, ScopeIdMeta, StatusMeta } );
    }
    }
