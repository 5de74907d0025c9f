/*
 * Holds one read-only diagnostic record of a managed-object tree, with static metadata that
 * describes each property and the class as a whole. LoadFromXml fills the private fields from an
 * element's attributes, then builds child objects through ClassFactory and loads them recursively.
 * The getters expose those fields without setters, and WriteXml writes the same attribute names
 * back before delegating to the children. Both directions share one rule for deriving rn from dn
 * when rn is empty. MakeRn depends on oDn, so oDn must be set, through the third constructor or a
 * loaded "oDn" attribute, before the relative name is built.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Operational Status
    /// This is a read-only class.
    /// </summary>
    public class EqptdiagSubj : ManagedObject
    {
        /// <summary>
        /// Creates a detached object with no parent; fields stay null or zero until LoadFromXml
        /// runs.
        /// </summary>
        public EqptdiagSubj():base()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object and this object is added to the
        /// parent's collection, so the tree can be walked from either end.
        /// </summary>
        public EqptdiagSubj(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Same two-way link as the single-argument constructor, plus oDn, the one property whose
        /// metadata is marked Naming, so MakeRn can produce "subj-[value]" without loading any XML.
        /// </summary>
        public EqptdiagSubj(ManagedObject pMo, string oDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.oDn = oDn;
        }
        /// access privileges
        public static  string[] AccessPrivilege = new string[] {"access-equipment","admin","fabric-equipment","ops"  };
        
        /// <summary>
        /// Dn: distinguished name
        ///  Distinguished name is baseically contains the fully qualified string that identifies the object in the system
        /// </summary>        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// FirstExecFailTs
        /// </summary>        
        public static readonly AciPropertyMeta FirstExecFailTsMeta = new AciPropertyMeta("FirstExecFailTs","firstExecFailTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// LastExecFailQual
        /// </summary>        
        public static readonly AciPropertyMeta LastExecFailQualMeta = new AciPropertyMeta("LastExecFailQual","lastExecFailQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,512u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// LastExecFailTs
        /// </summary>        
        public static readonly AciPropertyMeta LastExecFailTsMeta = new AciPropertyMeta("LastExecFailTs","lastExecFailTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// LastExecPassTs
        /// </summary>        
        public static readonly AciPropertyMeta LastExecPassTsMeta = new AciPropertyMeta("LastExecPassTs","lastExecPassTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// LastExecTs
        /// </summary>        
        public static readonly AciPropertyMeta LastExecTsMeta = new AciPropertyMeta("LastExecTs","lastExecTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// LcOwn
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {@"0-4294967295"});
        /// <summary>
        /// ModTs
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {@"0-4294967295"});
        /// <summary>
        /// MonPolDn
        /// </summary>        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// NextExecTs
        /// </summary>        
        public static readonly AciPropertyMeta NextExecTsMeta = new AciPropertyMeta("NextExecTs","nextExecTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// NumExec
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta NumExecMeta = new AciPropertyMeta("NumExec","numExec",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// NumExecConsFail
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta NumExecConsFailMeta = new AciPropertyMeta("NumExecConsFail","numExecConsFail",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// NumExecFail
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta NumExecFailMeta = new AciPropertyMeta("NumExecFail","numExecFail",typeof(uint),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// ODn
        /// This is a naming property.
        /// </summary>        
        public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn","oDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,0u,256u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// OPk
        /// </summary>        
        public static readonly AciPropertyMeta OPkMeta = new AciPropertyMeta("OPk","oPk",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,@"([0-9]+:[0-9]+)",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// OSk
        /// </summary>        
        public static readonly AciPropertyMeta OSkMeta = new AciPropertyMeta("OSk","oSk",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,@"([0-9]+:[0-9]+)",new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// OperSt
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt","operSt",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","fail","indeterminate","interrupted","not-acc","not-supp","not-tested","pass","pending"},new string[] {@"0-4294967295"});
        /// <summary>
        /// OperStQual
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual","operStQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,512u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// Rn
        /// This is an internal property.
        /// This is an operational property.
        /// </summary>        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null,new string[] {},new string[] {@"0-4294967295"});
        /// <summary>
        /// Status
        /// This is an internal property.
        /// This is a read-write property.
        /// </summary>        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {@"0-4294967295"});

        /// <summary>
        /// Describes the class as a whole: the element name "eqptdiagSubj" matches the one WriteXml
        /// writes, the pattern "subj-{[ODn]}" matches what MakeRn formats, and the five class names
        /// list the child kinds this object accepts. The property array holds all twenty property
        /// metas; ODn is the only Naming one, Status the only ReadWrite one, and the other eighteen
        /// are ReadOnly, which matches the getters below having no setters.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagSubj","eqptdiagSubj","subj-{[ODn]}",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string[] {"EqptdiagPortTestStats","EqptdiagRslt","FaultCounts","FaultInst","HealthInst"},new string[] {"access-equipment","admin","fabric-equipment","ops"},new AciPropertyMeta[] {DnMeta,FirstExecFailTsMeta,LastExecFailQualMeta,LastExecFailTsMeta,LastExecPassTsMeta,LastExecTsMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NextExecTsMeta,NumExecMeta,NumExecConsFailMeta,NumExecFailMeta,ODnMeta,OPkMeta,OSkMeta,OperStMeta,OperStQualMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Every property below only returns its backing field; in the shown code the fields are
        /// written only by LoadFromXml, except oDn, which the third constructor also sets. String
        /// fields stay null and the three counters stay 0 when their attribute never appears.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        private string childAction;
        public string FirstExecFailTs
        {
            get { return this.firstExecFailTs; }
        }
        private string firstExecFailTs;
        public string LastExecFailQual
        {
            get { return this.lastExecFailQual; }
        }
        private string lastExecFailQual;
        public string LastExecFailTs
        {
            get { return this.lastExecFailTs; }
        }
        private string lastExecFailTs;
        public string LastExecPassTs
        {
            get { return this.lastExecPassTs; }
        }
        private string lastExecPassTs;
        public string LastExecTs
        {
            get { return this.lastExecTs; }
        }
        private string lastExecTs;
        public string LcOwn
        {
            get { return this.lcOwn; }
        }
        private string lcOwn;
        public string ModTs
        {
            get { return this.modTs; }
        }
        private string modTs;
        public string MonPolDn
        {
            get { return this.monPolDn; }
        }
        private string monPolDn;
        public string NextExecTs
        {
            get { return this.nextExecTs; }
        }
        private string nextExecTs;
        public uint NumExec
        {
            get { return this.numExec; }
        }
        private uint numExec;
        public uint NumExecConsFail
        {
            get { return this.numExecConsFail; }
        }
        private uint numExecConsFail;
        public uint NumExecFail
        {
            get { return this.numExecFail; }
        }
        private uint numExecFail;
        public string ODn
        {
            get { return this.oDn; }
        }
        private string oDn;
        public string OPk
        {
            get { return this.oPk; }
        }
        private string oPk;
        public string OSk
        {
            get { return this.oSk; }
        }
        private string oSk;
        public string OperSt
        {
            get { return this.operSt; }
        }
        private string operSt;
        public string OperStQual
        {
            get { return this.operStQual; }
        }
        private string operStQual;
        /// <summary>
        /// The only shown use is MarkDirty, which assigns this whole value to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parented
        /// constructors, this neither sets the child's parent nor calls AddManagedObject, so only
        /// this object's child list learns of the link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Forwards with the fixed element name "eqptdiagSubj", the same wire name held in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptdiagSubj", option);
        }
        /// <summary>
        /// With WriteXmlOption.Dirty an unchanged object writes nothing at all, not even its
        /// element. A dirty object under Dirty, or any option other than All, gets an element with
        /// no attributes, because every attribute below is guarded by option == All. Its children
        /// are still written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // The element must be opened before any attribute is written and is closed only after
            // the children, so they nest inside it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("firstExecFailTs", this.firstExecFailTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExecFailQual", this.lastExecFailQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExecFailTs", this.lastExecFailTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExecPassTs", this.lastExecPassTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastExecTs", this.lastExecTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nextExecTs", this.nextExecTs);
            // XmlConvert writes the counters in the invariant XML form, which matches the
            // XmlConvert.ToUInt32 parsing in LoadFromXml, so a value survives a write and read
            // unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numExec", System.Xml.XmlConvert.ToString(this.numExec));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numExecConsFail", System.Xml.XmlConvert.ToString(this.numExecConsFail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numExecFail", System.Xml.XmlConvert.ToString(this.numExecFail));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oDn", this.oDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oPk", this.oPk);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oSk", this.oSk);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operStQual", this.operStQual);
            // When rn is empty but dn is set, rn is derived by stripping everything up to the last
            // "/" that sits outside square brackets. The balancing group d counts open brackets,
            // and the conditional rejects any match that ends while a bracket is still open. For
            // example, "a/b/subj-[x/y]" becomes "subj-[x/y]", because the "/" inside the brackets
            // cannot end the match. A non-empty rn is written as it is.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Children are written after all attributes and before the end tag, so they appear as
            // nested elements.
            this.childWriteXml(w, option);
            w.WriteEndElement();

        }
        
        /// <summary>
        /// Reads the attributes of the current element, then reads its content until the matching
        /// end tag, creating one child per nested element. The reader is left on this element's end
        /// tag, or on the element itself when it is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because MoveToNextAttribute moves the reader onto
            // attribute nodes, where IsEmptyElement no longer reports on the element.
            var isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Known attribute names fill their fields. Any other name is stored in xtraProperty
            // under the name with its first character upper-cased, so "fooBar" becomes "FooBar".
            while (r.MoveToNextAttribute())
            {
            // The try wraps each attribute on its own, so one bad value does not stop the others
            // from loading.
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
                    case "firstExecFailTs":
                        this.firstExecFailTs = r.Value;
                        break;
                    case "lastExecFailQual":
                        this.lastExecFailQual = r.Value;
                        break;
                    case "lastExecFailTs":
                        this.lastExecFailTs = r.Value;
                        break;
                    case "lastExecPassTs":
                        this.lastExecPassTs = r.Value;
                        break;
                    case "lastExecTs":
                        this.lastExecTs = r.Value;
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
                    case "nextExecTs":
                        this.nextExecTs = r.Value;
                        break;
                    case "numExec":
                        // XmlConvert.ToUInt32 throws for text that is not a whole number or lies
                        // outside 0 to 4294967295, such as "-1". The catch then stores the raw
                        // text under "NumExec" and leaves the field at its previous value. The
                        // next two counters behave the same way.
                        this.numExec = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "numExecConsFail":
                        this.numExecConsFail = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "numExecFail":
                        this.numExecFail = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "oDn":
                        this.oDn = r.Value;
                        break;
                    case "oPk":
                        this.oPk = r.Value;
                        break;
                    case "oSk":
                        this.oSk = r.Value;
                        break;
                    case "operSt":
                        this.operSt = r.Value;
                        break;
                    case "operStQual":
                        this.operStQual = r.Value;
                        break;
                    case "rn":
                        // Uses dn as loaded so far, so the fallback from dn works only when the dn
                        // attribute comes before rn on the element. An empty rn with no dn yet is
                        // kept empty. The regex is the same one WriteXml uses, so a dn of
                        // "a/b/subj-[x/y]" yields "subj-[x/y]".
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;

                    default:
                         // Add is used for a first occurrence. If it throws, the catch below
                         // writes the same key by indexer instead.
                         xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                         break;
                 }
            }
            catch(Exception)
            {
                // The catch adds to the same collection as the default branch.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement) return;
            // Each Read advances through this element's content. Text, comments and whitespace are
            // passed over, and the first end tag reached at this level closes the element.
            while (r.Read())
            {
              // Reaching an end tag here means this element is finished, because each nested
              // child's own LoadFromXml consumes its subtree up to and including its own end tag.
              if (r.NodeType == System.Xml.XmlNodeType.EndElement)
              {
                        return;
              }
              else if (r.NodeType != System.Xml.XmlNodeType.Element)
              {
              }
              else
              {
               // The element name selects the class through ClassFactory. The child is added to
               // the list before it loads, so it is present even if its own load stops early. The
               // same handle is passed down so the whole subtree shares it.
               AciBase ch = ClassFactory.CreateObject(r.Name);
               child.Add(ch);
               ch.LoadFromXml(r,Acihandle );
              }
            }
        }
        /// <summary>
        /// Formats the relative name from oDn alone, following Meta's "subj-{[ODn]}" pattern; an
        /// oDn of "x" gives "subj-[x]", and a null oDn gives "subj-[]".
        /// </summary>
        public override string MakeRn()
        {
            string tRn = "";
            tRn = string.Format("subj-[{0}]",this.oDn);
            return tRn;
        }
        /// <summary>
        /// Always returns the literal text "None", whatever state the object holds.
        /// </summary>
        public string MakePDn()
        {
            string tRnPDN = "";
            tRnPDN = string.Format("None");
            return tRnPDN;
        }
        /// <summary>
        /// Replaces dirtyMask0 with the full constant instead of adding bits to it, so any earlier
        /// mask value is overwritten.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
    }
}
