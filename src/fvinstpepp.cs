/*
 * Models one managed object in an XML object tree. The object holds flat string and unsigned
 * attributes, a naming key epgPKey, and a list of child objects of other classes. LoadFromXml
 * fills the fields from an element's attributes and keeps unknown or unconvertible attributes in a
 * side collection. It then builds each nested element as a child through the class factory and
 * loads it recursively. WriteXml writes the element back, with its attributes only under the All
 * option, followed by the children. MakeRn and MakePDn build the relative and parent names, and
 * the static metadata describes each property and each allowed child class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Dynamic;


namespace Calranex.Aci {
    /// <summary>
    /// No property has a setter, so values arrive only through LoadFromXml or, for epgPKey, the
    /// three-argument constructor.
    /// </summary>
    public class FvInstPEpP : ManagedObject {
        /// <summary>
        /// Assigns the whole mask rather than OR-ing in bits, so any earlier per-field marks are
        /// replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0=FLD_MASK0;
        }
        public string BdDefDn
        {
            get
            {
                return bdDefDn;
            }
        }
        public string BdDefStQual
        {
            get
            {
                return bdDefStQual;
            }
        }
        /// <summary>
        /// Only subclasses or code in this assembly can read childAction, though WriteXml still
        /// emits it as an attribute under the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string CtxDefDn
        {
            get
            {
                return ctxDefDn;
            }
        }
        public string CtxDefStQual
        {
            get
            {
                return ctxDefStQual;
            }
        }
        /// <summary>
        /// Holds 0 until a ctxSeg attribute parses as an unsigned 32-bit number; a failed parse
        /// leaves it unchanged.
        /// </summary>
        public uint CtxSeg
        {
            get
            {
                return ctxSeg;
            }
        }
        public string DeplSt
        {
            get
            {
                return deplSt;
            }
        }
        public string Descr
        {
            get
            {
                return descr;
            }
        }
        public string EnfPref
        {
            get
            {
                return enfPref;
            }
        }
        public string EpgDn
        {
            get
            {
                return epgDn;
            }
        }
        /// <summary>
        /// This is the naming value: MakeRn puts it inside brackets to form the relative name, so
        /// changing it changes the object's identity string.
        /// </summary>
        public string EpgPKey
        {
            get
            {
                return epgPKey;
            }
        }
        /// <summary>
        /// Like CtxSeg, stays 0 unless an l2FDSeg attribute converts successfully.
        /// </summary>
        public uint L2FDSeg
        {
            get
            {
                return l2FDSeg;
            }
        }
        public string L3CtxEncap
        {
            get
            {
                return l3CtxEncap;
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
        public string OperSt
        {
            get
            {
                return operSt;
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
        public string Prio
        {
            get
            {
                return prio;
            }
        }
        public string ScopeId
        {
            get
            {
                return scopeId;
            }
        }

        
        /// <summary>
        /// Leaves every field at its default and links to no parent. Tree links come from a caller
        /// or from a LoadFromXml like the one below, which adds factory-created children to its own
        /// list.
        /// </summary>
        public FvInstPEpP()
        {
        }

        /// <summary>
        /// Links in both directions: it records pMo as the parent, then registers this object with
        /// pMo. A null pMo cannot succeed, since the second call dereferences it.
        /// </summary>
        public FvInstPEpP(ManagedObject pMo)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links the same way as the one-argument constructor, but the key is stored only after
        /// registration. Anything the parent reads from this object during AddManagedObject still
        /// sees epgPKey as null.
        /// </summary>
        public FvInstPEpP(ManagedObject pMo, string epgPKey)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
           this.epgPKey = epgPKey;
        }
        
        /// <summary>
        /// Adds to the same child list that LoadFromXml fills. The cast throws InvalidCastException
        /// for any ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the tag fvInstPEpP, the same XML name given in Meta, so the output can be read back
        /// by LoadFromXml on this class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
            WriteXml(w, "fvInstPEpP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
            // Under the Dirty option, an unmodified object writes nothing at all, not even an
            // empty element, and its children are skipped with it.
            if (option==WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is guarded separately by the All check. Under Dirty, or any other
            // option, the element is written without attributes and only childWriteXml adds
            // content.
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("bdDefDn", bdDefDn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("bdDefStQual", bdDefStQual); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("childAction", childAction); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("ctxDefDn", ctxDefDn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("ctxDefStQual", ctxDefStQual); }
            if (option==WriteXmlOption.All) {
                   // XmlConvert writes invariant-culture digits, matching what XmlConvert.ToUInt32
                   // parses back in LoadFromXml.
                   w.WriteAttributeString("ctxSeg", XmlConvert.ToString(ctxSeg)); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("deplSt", deplSt); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("descr", descr); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("dn", dn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("enfPref", enfPref); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("epgDn", epgDn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("epgPKey", epgPKey); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("l2FDSeg", XmlConvert.ToString(l2FDSeg)); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("l3CtxEncap", l3CtxEncap); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("lcOwn", lcOwn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("modTs", modTs); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("monPolDn", monPolDn); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("name", name); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("operSt", operSt); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("ownerKey", ownerKey); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("ownerTag", ownerTag); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("pcTag", pcTag); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("prio", prio); }
            if (option==WriteXmlOption.All) {
                   // When rn is unset but dn is known, rn is derived by deleting the longest
                   // leading part of dn that ends in a slash outside square brackets. Group d
                   // counts open brackets, and the conditional rejects a match while any remain
                   // open. Example: dn uni/epp/instp-[uni/tn-a/ap-b/epg-c] gives
                   // instp-[uni/tn-a/ap-b/epg-c]. Only the written text changes; the rn field is
                   // not updated.
                   w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("scopeId", scopeId); }
            if (option==WriteXmlOption.All) {
                   w.WriteAttributeString("status", status); }

            // Children go after all attributes and before the end tag, because XmlWriter requires
            // attributes to come before child content.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. On return the reader is on this
        /// element's end tag, or, for an empty element, on its last attribute or on the element
        /// itself if it had none.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed down to
            // each child's load.
            SetHandle(Acihandle);

            // The try sits inside the loop, so one bad value is handled on its own and the
            // remaining attributes still load.
            while (r.MoveToNextAttribute()) {
                  try {
                  switch (r.Name) {
                  case "bdDefDn":
                        this.bdDefDn=r.Value;
                        break;
                  case "bdDefStQual":
                        this.bdDefStQual=r.Value;
                        break;
                  case "childAction":
                        this.childAction=r.Value;
                        break;
                  case "ctxDefDn":
                        this.ctxDefDn=r.Value;
                        break;
                  case "ctxDefStQual":
                        this.ctxDefStQual=r.Value;
                        break;
                  case "ctxSeg":
                        this.ctxSeg=XmlConvert.ToUInt32(r.Value);
                        break;
                  case "deplSt":
                        this.deplSt=r.Value;
                        break;
                  case "descr":
                        this.descr=r.Value;
                        break;
                  // The rn case below derives from this stored dn, so that derivation works only
                  // if dn appears earlier in the attribute order.
                  case "dn":
                        this.dn=r.Value;
                        break;
                  case "enfPref":
                        this.enfPref=r.Value;
                        break;
                  case "epgDn":
                        this.epgDn=r.Value;
                        break;
                  case "epgPKey":
                        this.epgPKey=r.Value;
                        break;
                  case "l2FDSeg":
                        this.l2FDSeg=XmlConvert.ToUInt32(r.Value);
                        break;
                  case "l3CtxEncap":
                        this.l3CtxEncap=r.Value;
                        break;
                  case "lcOwn":
                        this.lcOwn=r.Value;
                        break;
                  case "modTs":
                        this.modTs=r.Value;
                        break;
                  case "monPolDn":
                        this.monPolDn=r.Value;
                        break;
                  case "name":
                        this.name=r.Value;
                        break;
                  case "operSt":
                        this.operSt=r.Value;
                        break;
                  case "ownerKey":
                        this.ownerKey=r.Value;
                        break;
                  case "ownerTag":
                        this.ownerTag=r.Value;
                        break;
                  case "pcTag":
                        this.pcTag=r.Value;
                        break;
                  case "prio":
                        this.prio=r.Value;
                        break;
                  case "rn":
                        // Derives from dn only when an rn attribute is present but empty and a dn
                        // has already been read. If dn has no slash outside brackets, the regex
                        // finds no match and rn becomes the whole dn. If the element has no rn
                        // attribute, this case never runs and rn keeps its prior value.
                        this.rn=((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                  case "scopeId":
                        this.scopeId=r.Value;
                        break;
                  case "status":
                        this.status=r.Value;
                        break;

                  default:
                        // Attributes without a field are kept under their name passed through
                        // Utils.FirstCharUpper, so they are not dropped during load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                  }
                  } catch {
                        // Any value that fails to convert, such as a non-numeric or out-of-range
                        // ctxSeg or l2FDSeg, is kept as an extra property instead of aborting the
                        // load. The typed field keeps its previous value, which is 0 on a fresh
                        // object.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's following content.
            if (isEmptyElement) return;
            while (r.Read())
            {
                  // Stops at the first end tag at this level. Nested end tags are consumed by the
                  // child loads, which are expected to leave the reader on their own end tag as
                  // this method does.
                  if(r.NodeType == XmlNodeType.EndElement)
                      break;
                  // Text, whitespace, comments and other non-element nodes between children are
                  // skipped.
                  if (r.NodeType != XmlNodeType.Element)
                        continue;
                  // The element name picks the child class. The object joins the list before it
                  // loads, so the list holds it even if its load throws.
                  var _ = (AciBase)ClassFactory.CreateObject(r.Name);
                  child.Add(_);
                  _.LoadFromXml(r, Acihandle); 
            }
        }
        
        /// <summary>
        /// Wraps epgPKey in brackets after the instp- prefix, matching the instp-{[EpgPKey]}
        /// pattern in Meta. Key uni/tn-a/ap-b/epg-c gives instp-[uni/tn-a/ap-b/epg-c]; a null key
        /// gives instp-[] because String.Format writes null as empty.
        /// </summary>
        public override string MakeRn() {
            return System.String.Format("instp-[{0}]", epgPKey);
        }

        /// <summary>
        /// Returns the constant uni/epp whatever the fields hold, so every instance names the same
        /// parent.
        /// </summary>
        public string MakePDn() {
           return String.Format("uni/epp");
        }
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and C# type, followed by
        /// the access type and further arguments such as patterns and lists of value words.
        /// </summary>
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn", "bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual", "bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn", "ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual", "ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg", "ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DeplStMeta = new AciPropertyMeta("DeplSt", "deplSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "deployable", "not-deployable" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EnfPrefMeta = new AciPropertyMeta("EnfPref", "enfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "hw", "sw" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn", "epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the only entry with AccessType.Naming, which matches MakeRn building the
        /// relative name from epgPKey.
        /// </summary>
        public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta L2FDSegMeta = new AciPropertyMeta("L2FDSeg", "l2FDSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap", "l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "allocated", "deallocated", "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "any" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "level1", "level2", "level3", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId", "scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
        /// <summary>
        /// Status, Descr, Name, OwnerKey and OwnerTag are ReadWrite. Apart from the naming key,
        /// every other property here is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Holds the same single privilege that is passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Ties the class to its XML tag fvInstPEpP and naming pattern, and lists the allowed child
        /// class names and the 25 property entries above. ChildAction has no entry, even though
        /// WriteXml emits childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvInstPEpP", "fvInstPEpP", "instp-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DhcpInfraProvPDef", "DhcpProvAddrDef", "FaultCounts", "FaultDelegate", "FaultInst", "FvAttEntPDepl", "FvConfigLocale", "FvDomCont", "FvExtLocaleCont", "FvExtNwDepl", "FvInfraDepl", "FvLEpP", "FvLocale", "FvMgmtDepl", "FvPolResolver", "FvREpPCont", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "FvRsEppToMonPol", "FvRtARemoteHostToEpp", "FvRtClientGrpToEpp", "FvRtCtxToEpP", "FvRtNtpProvToEpp", "FvRtProfileToEpp", "FvRtVlanEppAtt", "FvRtVxlanEppAtt", "FvStDepl", "FvSvcDepl", "FvtopoEpCont", "HealthInst", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "QosCustomPolDef" }, new string[] { "admin" }, new AciPropertyMeta[] { BdDefDnMeta, BdDefStQualMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxSegMeta, DeplStMeta, DescrMeta, DnMeta, EnfPrefMeta, EpgDnMeta, EpgPKeyMeta, L2FDSegMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperStMeta, OwnerKeyMeta, OwnerTagMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta });

        /// <summary>
        /// Every string field starts null and stays null until LoadFromXml sets it or, for epgPKey,
        /// the three-argument constructor does.
        /// </summary>
        string bdDefDn=null, bdDefStQual=null, childAction=null, ctxDefDn=null, ctxDefStQual=null, deplSt=null, descr=null, enfPref=null, epgDn=null, epgPKey=null, l3CtxEncap=null, lcOwn=null, modTs=null, monPolDn=null, name=null, operSt=null, ownerKey=null, ownerTag=null, pcTag=null, prio=null, scopeId=null;
        /// <summary>
        /// These default to 0, so an object that never read ctxSeg or l2FDSeg still writes 0 for
        /// them under the All option.
        /// </summary>
        uint ctxSeg=0, l2FDSeg=0;
    }
}
