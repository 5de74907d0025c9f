/*
 * Maps one vzFromEPg object to and from XML attributes, and keeps the schema of each of its
 * properties as static metadata. LoadFromXml copies each attribute of the current element into a
 * private field and sends attributes it cannot store into xtraProperty. It then builds nested
 * child objects through ClassFactory and recurses into each one. WriteXml writes the element back
 * out, emitting attributes only under WriteXmlOption.All, and hands the children to childWriteXml.
 * The relative name comes from epgDefDn through MakeRn, so epgDefDn must be set, by the
 * constructor or by loading, before a name is built.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    /// <summary>
    /// Fields are private and exposed through getters only, so outside the constructor that takes
    /// epgDefDn their values are set only by LoadFromXml.
    /// </summary>
    public class VzFromEPg : ManagedObject 
    {

        private string childAction;

        private string ctxPcTag;

        /// <summary>
        /// The only numeric field here: LoadFromXml parses it with XmlConvert.ToUInt32 and WriteXml
        /// formats it back with XmlConvert.ToString.
        /// </summary>
        private uint ctxSeg;

        private string descr;

        /// <summary>
        /// The sole input to MakeRn, so this value fixes the object's relative name.
        /// </summary>
        private string epgDefDn;

        private string epgDn;

        private string isCtxPcTagInUseForRules;

        private string lcOwn;

        private string membType;

        private string modTs;

        private string monPolDn;

        private string name;

        private string ownerKey;

        private string ownerTag;

        private string pcTag;

        private string scopeId;

        private const uint FLD_MASK0 = 15u;


        /**
         *  <summary>
         *  Constructor for VzFromEPg
         *  </summary>
        */ 
        public VzFromEPg()
        {
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own collection; a null pMo throws at pMo.AddManagedObject.
        /// </summary>
        public VzFromEPg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Links to the parent the same way as the one-argument constructor, then stores the naming
        /// value, so MakeRn works on an object that was never loaded from XML.
        /// </summary>
        public VzFromEPg(ManagedObject pMo, string epgDefDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgDefDn = epgDefDn;
        }

        /// <summary>
        /// Assigns FLD_MASK0 rather than OR-ing it in, so any bits already in dirtyMask0 are
        /// replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived classes and this assembly, unlike the other getters.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string CtxPcTag
        {
            get
            {
                return ctxPcTag;
            }
        }

        public uint CtxSeg
        {
            get
            {
                return ctxSeg;
            }
        }

        public string Descr
        {
            get
            {
                return descr;
            }
        }

        public string EpgDefDn
        {

            get
            { 
                return epgDefDn;
            }
        }

        public string EpgDn
        {
            get
            {
                return epgDn;
            }
        }

        public string IsCtxPcTagInUseForRules
        {
            get
            {
                return isCtxPcTagInUseForRules;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string MembType
        {
            get
            {
                return membType;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }
        }

        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }
        }

        public string PcTag
        {
            get
            {
                return pcTag;
            }
        }

        public string ScopeId
        {
            get
            {
                return scopeId;
            }
        }

        /*
         *  public Child add method to add any contained MO
        */
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
            // unlike the constructors this does not set the child's parent.
            child.Add((AciBase)mo);
        }
        /*
         *  public method : Serialize
         *  This method serializes the current MO information 
         *  and all children MO objects linked to it
         *  to an XML string
         */
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name vzFromEPg and defers to the overload that takes a local
            // name.
            WriteXml(w, "vzFromEPg", option); 
        }

        /*
         *  public method : Serialize
         *  This method serializes the current MO information 
         *  and all children MO objects linked to it
         *  to an XML string
         *  @param localName - localname used for the parent MO
         */
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing at all, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                    return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All check, so for any other option the element is
            // written with no attributes, only its children.
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("ctxPcTag", ctxPcTag);
            }
            if(option == WriteXmlOption.All)
            {
            // Writes the unsigned value in XML invariant form, e.g. 42 becomes "42".
            w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg));
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("descr", descr);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("epgDefDn", epgDefDn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("epgDn", epgDn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("isCtxPcTagInUseForRules", isCtxPcTagInUseForRules);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", lcOwn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("membType", membType);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("monPolDn", monPolDn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("name", name);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("ownerKey", ownerKey);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("ownerTag", ownerTag);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("pcTag", pcTag);
            }
            if(option == WriteXmlOption.All)
            {
            // When rn is empty but dn is known, the regex strips everything up to the last slash
            // outside square brackets. The balancing group d counts open brackets, and the
            // conditional rejects a match that ends inside one. For dn
            // uni/tn-a/ap-b/epg-c/fr-[uni/tn-a/ap-b/epg-d], the result is
            // fr-[uni/tn-a/ap-b/epg-d], because slashes inside the brackets are skipped.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("scopeId", scopeId);
            }
            if(option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", status);
            }

            // Children are written after all attributes and before the end tag, and the same
            // option is passed down to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /*
         *  public method : LoadFromXml
         *  This method de-serializes the XML and populates
         *  the current MO and all children objects 
         *  @param r - XmlReader pointing to the current node
         *  @param handle - AciHandle used for connection 
         */
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            // The same handle, possibly null, is also passed to every child loaded below.
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                // A value that fails to convert, such as a non-numeric or negative ctxSeg, is
                // caught and stored raw in xtraProperty instead, and the field keeps its earlier
                // value.
                try
                {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctxPcTag":
                            ctxPcTag = r.Value;
                            break;
                        case "ctxSeg":
                            // Accepts only 0 to 4294967295; anything else throws into the catch
                            // below.
                            ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "epgDefDn":
                            epgDefDn = r.Value;
                            break;
                        case "epgDn":
                            epgDn = r.Value;
                            break;
                        case "isCtxPcTagInUseForRules":
                            isCtxPcTagInUseForRules = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "membType":
                            membType = r.Value;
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
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "pcTag":
                            pcTag = r.Value;
                            break;
                        case "rn":
                            // Depends on attribute order: the dn fallback works only if dn was
                            // read before an empty rn; otherwise rn stays empty. For example, an
                            // empty rn with dn uni/tn-a/fr-[x/y] gives fr-[x/y].
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scopeId":
                            scopeId = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under a name starting with a capital
                            // letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Also reached when a typed conversion above fails; it keeps the raw text
                    // under the attribute name with its first letter capitalized.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }


            // A self-closing element has no content, and reading on would consume nodes that
            // belong to the parent.
            if(isEmpty)
            {
                return;
            }
            // Text, comments and other non-element nodes are skipped. The first end tag reached is
            // this element's own, because each nested element is read through its own end tag by
            // the child's LoadFromXml, as this method does.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class. The child is added to the collection before it
                // is filled, and it then reads its own attributes and subtree from the same
                // reader.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r,Acihandle);
            }
       }

        //Method used to get the relative name for the object
        public override string MakeRn() 
        {
            String tDn = "";

            // Builds fr-[epgDefDn], matching the fr-{[EpgDefDn]} template in Meta: epgDefDn
            // uni/tn-a/ap-b/epg-c gives fr-[uni/tn-a/ap-b/epg-c], and a null epgDefDn gives fr-[].
            tDn = "fr-[" + this.epgDefDn + "]" + tDn;
            return tDn;
        }
        //Get the Parent Dn for the given MO
        public string MakePDn() 
        {
            String tDn = "";

            // Returns the literal text None on every call; nothing is derived from dn or the
            // parent.
            tDn = "None";
            return tDn;
        }
        //Meta data for the class VzFromEPg begins here 
        public static string[] AccessPrivilege = { "admin",  };
        /// <summary>
        /// CtxPcTag and PcTag are strings whose metadata lists the word any alongside a
        /// 0-4294967295 range.
        /// </summary>
        public static readonly AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag", "ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// Descr, OwnerKey and OwnerTag share one character class of letters, digits, space and the
        /// listed punctuation; the length cap is 128 for descr and ownerKey and 64 for ownerTag.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// The only meta here marked Naming, in line with epgDefDn being the sole input to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta EpgDefDnMeta = new AciPropertyMeta("EpgDefDn", "epgDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta IsCtxPcTagInUseForRulesMeta = new AciPropertyMeta("IsCtxPcTagInUseForRules", "isCtxPcTagInUseForRules", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// membType is limited to the seven listed values, such as prov or cons_as_any.
        /// </summary>
        public static readonly AciPropertyMeta MembTypeMeta = new AciPropertyMeta("MembType", "membType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"both", "both_as_any", "cons", "cons_as_any", "none", "prov", "prov_as_any"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month, day, the letter T, then
        /// hours:minutes:seconds, with an optional three-digit fraction and an optional +hh:mm
        /// offset; never is also listed as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// A name allows up to 64 letters, digits, hyphens, dots, colons and underscores.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[0], new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {"0-4294967295"});

        /// <summary>
        /// The only range here that differs: 1-16777215 instead of 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, e.g.
        /// created,modified; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {"0-4294967295"});


        /// <summary>
        /// Ties the class name, the element name vzFromEPg and the fr-{[EpgDefDn]} name template to
        /// the admin privilege, seven class names and the eighteen property metas above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta( "VzFromEPg","vzFromEPg","fr-{[EpgDefDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "HealthInst", "VzLFromEPg", "VzToEPg"}, new string[] {"admin"}, new AciPropertyMeta[] {CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDefDnMeta, EpgDnMeta, IsCtxPcTagInUseForRulesMeta, LcOwnMeta, MembTypeMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, RnMeta, ScopeIdMeta, StatusMeta });
    }
}
