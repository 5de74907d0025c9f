/*
 * Models one managed object of class fvInBEpP as a set of mostly read-only string and unsigned
 * attributes that can be copied into and out of XML. An instance is either created on its own or
 * attached to a parent object through the constructors, and the third constructor also sets the
 * naming key that MakeRn places in brackets. LoadFromXml fills the fields from an element's
 * attributes, then builds each nested element through ClassFactory and loads it recursively into
 * the child list. WriteXml does the reverse: with WriteXmlOption.All it writes every attribute,
 * and it writes child elements for every option it does not skip. The static Meta fields describe
 * each property and the object itself, separately from any instance data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace Calranex.Aci
{
    #region Class FvInBEpP
    /**
     * A class that represents application managed object fvInBEpP.
     * A Inb EPG
     */
    public class FvInBEpP :ManagedObject 
    {

        /// <summary>
        /// Holds the single privilege name "admin", the same value passed to Meta's privilege list
        /// below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /**
         * Constructor for FvInBEpP.
         */
        public FvInBEpP()
        :base()
		{
		}
        /// <summary>
        /// Links this object and the parent both ways: first it records the parent here, then it
        /// registers itself in the parent's children.
        /// </summary>
        public FvInBEpP(ManagedObject pMo)
        :base() 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The naming key is assigned after the object has been added to the parent, so it is still
        /// null while AddManagedObject runs. MakeRn needs this key to produce a non-empty bracket.
        /// </summary>
        public FvInBEpP(ManagedObject pMo, System.String epgPKey)
        :base() 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.epgPKey = epgPKey;
        }
		 
		 
		/// <summary>
		/// Sets the dirty mask to FLD_MASK0, which is 15, so the four low bits are on. The mask is
		/// overwritten, not combined with earlier bits.
		/// </summary>
		public override void MarkDirty(){
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// All properties below are getters only. Their values come from LoadFromXml, or from a
        /// constructor in the case of EpgPKey. String properties stay null until the matching
        /// attribute is read.
        /// </summary>
        public string BdDefDn { get { return this.bdDefDn; } }
        public string BdDefStQual { get { return this.bdDefStQual; } }
        /// <summary>
        /// Reads this class's own childAction field, which hides the inherited member of the same
        /// name. It does not read the base class's value.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }
        public string CtxDefDn { get { return this.ctxDefDn; } }
        public string CtxDefStQual { get { return this.ctxDefStQual; } }
        /// <summary>
        /// Stays 0 unless a ctxSeg attribute parsed as an unsigned 32-bit number. L2FDSeg follows
        /// the same rule.
        /// </summary>
        public uint CtxSeg { get { return this.ctxSeg; } }
        public string DeplSt { get { return this.deplSt; } }
        public string Descr { get { return this.descr; } }
        public string Encap { get { return this.encap; } }
        public string EnfPref { get { return this.enfPref; } }
        public string EpgDn { get { return this.epgDn; } }
        public string EpgPKey { get { return this.epgPKey; } }
        public uint L2FDSeg { get { return this.l2FDSeg; } }
        public string L3CtxEncap { get { return this.l3CtxEncap; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string MonPolDn { get { return this.monPolDn; } }
        public string Name { get { return this.name; } }
        public string OperSt { get { return this.operSt; } }
        public string OwnerKey { get { return this.ownerKey; } }
        public string OwnerTag { get { return this.ownerTag; } }
        public string PcTag { get { return this.pcTag; } }
        public string Prio { get { return this.prio; } }
        public string ScopeId { get { return this.scopeId; } }

        /// <summary>
        /// The argument is cast to AciBase before it is added. Any ManagedObject that is not an
        /// AciBase throws InvalidCastException here, and nothing is added to the child list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates to the overload below with the element name fixed to "fvInBEpP". Callers that
        /// need a different element name call that overload directly.
        /// </summary>
        public override void WriteXml(XmlWriter w,WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w,"fvInBEpP", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, including no child elements. A dirty
            // object, or any option other than All, still gets an element, but without attributes,
            // because each attribute line below checks for All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // A null string field is written as an empty attribute value, so an unloaded object
            // still emits all attribute names in All mode.
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("bdDefDn", this.bdDefDn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("childAction", this.childAction);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
            // XmlConvert writes the uint in invariant form. A value that was never loaded is
            // written as "0".
            if(WriteXmlOption.All == option)  w.WriteAttributeString("ctxSeg", XmlConvert.ToString((uint)this.ctxSeg));
            if(WriteXmlOption.All == option)  w.WriteAttributeString("deplSt", this.deplSt);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("descr", this.descr);
            // dn is not declared in this class and comes from the base type. The rn attribute
            // below derives its fallback from it.
            if(WriteXmlOption.All == option)  w.WriteAttributeString("dn", this.dn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("encap", this.encap);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("enfPref", this.enfPref);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("epgDn", this.epgDn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("epgPKey", this.epgPKey);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("l2FDSeg", XmlConvert.ToString((uint)this.l2FDSeg));
            if(WriteXmlOption.All == option)  w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("lcOwn", this.lcOwn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("modTs", this.modTs);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("monPolDn", this.monPolDn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("name", this.name);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("operSt", this.operSt);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("ownerKey", this.ownerKey);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("ownerTag", this.ownerTag);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("pcTag", this.pcTag);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("prio", this.prio);
            // When rn is empty but dn is set, rn is taken as the part of dn after its last slash
            // that lies outside square brackets. The balancing group d counts open brackets, and
            // the conditional rejects any slash at a nonzero depth. Example: dn
            // "uni/epp/inb-[uni/tn-a/epg-b]" strips "uni/epp/" and yields "inb-[uni/tn-a/epg-b]".
            // A dn with no top-level slash is written unchanged.
            if(WriteXmlOption.All == option)  w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): this.rn);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("scopeId", this.scopeId);
            if(WriteXmlOption.All == option)  w.WriteAttributeString("status", this.status);
            // Children are written with the same option before WriteEndElement, so they appear
            // nested inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // The flag is read before moving through the attributes, because once the reader sits
            // on an attribute, IsEmptyElement no longer reports the element's own state.
            bool skipRead=r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order. Each known name is stored in its field,
            // and any unknown name goes to xtraProperty under its name passed through
            // Utils.FirstCharUpper.
            while (r.MoveToNextAttribute())
            {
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
                        case "ctxSeg":
                            // XmlConvert.ToUInt32 throws on text that is not a number and on
                            // values above 4294967295. In that case the catch below stores the raw
                            // text in xtraProperty, and ctxSeg keeps its old value.
                            this.ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "deplSt":
                            this.deplSt = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "encap":
                            this.encap = r.Value;
                            break;
                        case "enfPref":
                            this.enfPref = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        case "epgPKey":
                            this.epgPKey = r.Value;
                            break;
                        case "l2FDSeg":
                            this.l2FDSeg = XmlConvert.ToUInt32(r.Value);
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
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
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // The fallback uses this.dn as it stands at this moment. It only
                            // derives a value when the dn attribute appeared earlier in the
                            // element. Otherwise an empty rn attribute stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Uses Add, and a failure here is also routed to the catch, which
                            // assigns through the indexer with the same key.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from a case above ends up here. The raw attribute text is kept
                    // under the upper-cased name instead of in the typed field.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the method returns with the reader
            // still on its attributes.
            if (skipRead)
            {
                return;
            }
            // Text, whitespace and other non-element nodes are skipped. The first EndElement
            // reached ends this object, which relies on each child's LoadFromXml consuming its own
            // elements through their end.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to instantiate. The child is added to the
                // list before its content is loaded, and it receives the same handle as this
                // object.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn() 
        {
            // Wraps the naming key in brackets: epgPKey "uni/tn-a/epg-b" gives
            // "inb-[uni/tn-a/epg-b]". The slashes inside the key are why the rn regex tracks
            // bracket depth. A null key yields "inb-[]".
            return String.Format("inb-[{0}]", this.epgPKey);
        }

        public string  MakePDn()
        {
            // Always returns the fixed parent path "uni/epp"; the format string has no
            // placeholders to fill.
            return String.Format("uni/epp");
        }
        /// <summary>
        /// Each entry pairs the public property name with its XML attribute name, its CLR type, a
        /// version marker and an access type, followed by further constraint values such as numeric
        /// pairs, a pattern, allowed words and a range string.
        /// </summary>
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed words here match the text values seen for this attribute. LoadFromXml does
        /// not check incoming values against them.
        /// </summary>
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entries typed System.UInt32 are this one and L2FDSegMeta, matching the two uint
        /// fields.
        /// </summary>
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deployable", "not-deployable" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes up to 128 characters from a set of letters, digits, space and
        /// listed punctuation. OwnerKeyMeta uses the same set, and OwnerTagMeta limits it to 64.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts "unknown" or a prefix followed by a number whose first digit is 1-9, for example
        /// "vlan-10" or "vxlan-5000". The same pattern is used for L3CtxEncapMeta.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hw", "sw" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only property marked AccessType.Naming. It is the key used by MakeRn and by the
        /// "inb-{[EpgPKey]}" pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides the timestamp pattern, the words "defaultValue" and "never" are listed as
        /// accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Name allows letters, digits, hyphen, dot, colon and underscore, up to 64 characters.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "deallocated", "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry whose range string is "1-16777215" instead of "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
        /// <summary>
        /// The pattern allows up to three comma-separated words from created, modified and deleted,
        /// for example "created,modified" or just "deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the class itself: its two names, the naming pattern built from EpgPKey, an
        /// OutputOnly access type, a list of child class names, the "admin" privilege and the
        /// property descriptors in alphabetical order. That list includes Dn, Rn and Status, whose
        /// fields live in the base type.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvInBEpP", "fvInBEpP", "inb-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpInfraProvPDef", "DhcpProvAddrDef", "FaultCounts", "FaultDelegate", "FaultInst", "FvAttEntPDepl", "FvCompIssues", "FvConfigLocale", "FvDomCont", "FvExtLocaleCont", "FvExtNwDepl", "FvInfraDepl", "FvLEpP", "FvLocale", "FvMgmtDepl", "FvNwIssues", "FvPolResolver", "FvREpPCont", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvRsEppToMonPol", "FvRtARemoteHostToEpp", "FvRtClientGrpToEpp", "FvRtCtxToEpP", "FvRtFvEppInband", "FvRtMonToFvEppInband", "FvRtMonToFvEppInbandEvent", "FvRtNtpProvToEpp", "FvRtProfileToEpp", "FvRtVlanEppAtt", "FvRtVxlanEppAtt", "FvStDepl", "FvStorageIssues", "FvSvcDepl", "FvtopoEpCont", "HealthInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "QosCustomPolDef" }, new string[] { "admin" }, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxSegMeta, DeplStMeta, DescrMeta, DnMeta, EncapMeta, EnfPrefMeta, EpgDnMeta, EpgPKeyMeta, L2FDSegMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta });

        private string bdDefDn;
        private string bdDefStQual;
        /// <summary>
        /// The new modifier hides an inherited member with the same name. Everything in this class
        /// reads and writes this field, not the inherited one.
        /// </summary>
        private new string childAction;
        private string ctxDefDn;
        private string ctxDefStQual;
        private uint ctxSeg;
        private string deplSt;
        private string descr;
        private string encap;
        private string enfPref;
        private string epgDn;
        private string epgPKey;
        private uint l2FDSeg;
        private string l3CtxEncap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string operSt;
        private string ownerKey;
        private string ownerTag;
        private string pcTag;
        private string prio;
        private string scopeId;
        /// <summary>
        /// Value 15 is what MarkDirty copies into dirtyMask0, the same value on every call.
        /// </summary>
        private static readonly uint FLD_MASK0 = (uint)15;
    }


    #endregion
}
