/*
 * CdpEntity holds string fields that only LoadFromXml fills, from the attributes of a "cdpEntity"
 * element, and that WriteXml writes back out as attributes under the same name. LoadFromXml keeps
 * attributes it does not recognize in xtraProperty. It builds each nested element as a child
 * object through ClassFactory and appends it to the inherited child list, which WriteXml later
 * serializes through childWriteXml. MakeRn and MakePDn return fixed strings, and the static
 * AciPropertyMeta and AciMoMeta fields describe each attribute and the class as a whole for code
 * that reads this metadata.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;


    
    public class CdpEntity : Calranex.Aci.ManagedObject
    {
       /// <summary>
       /// Backing fields stay null until LoadFromXml meets the matching attribute; nothing else in
       /// this class assigns them.
       /// </summary>
       private string adminSt;
       private string childAction;
       private string lcOwn;
       private string modTs;
       private string monPolDn;
       private string name;
       private string operErr;
       private string operSt;
       /// <summary>
       /// 1+2+4+8 = 15, the four lowest bits; MarkDirty copies this value into dirtyMask0.
       /// </summary>
       private const uint FLD_MASK0 = 1+2+4+8;
        
        public CdpEntity(): base() 
        { 
        }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, then pMo adds this object. pMo
        /// must be non-null, because calling AddManagedObject on null throws
        /// NullReferenceException.
        /// </summary>
        public CdpEntity(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty() 
        {
            // Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by exactly
            // 15.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each property has a getter only, so values reach these fields solely through
        /// LoadFromXml.
        /// </summary>
        public string AdminSt
        {
            get
            {
                return adminSt;
            }
        }
        /// <summary>
        /// protected internal limits this to derived classes and code in the same assembly.
        /// </summary>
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
        public string OperErr
        {
            get
            {
                return operErr;
            }
        }
        public string OperSt
        {
            get
            {
                return operSt;
            }
        }
        
        
        /// <summary>
        /// Appends straight to the child list without setting mo's parent, unlike the constructor
        /// that takes a parent. The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "cdpEntity", the same XML name that Meta records, so output can be read back by
            // element name.
            this.WriteXml(w, "cdpEntity", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and no dirty state, the element and its whole subtree are skipped, and
            // children are never visited.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only for All, so any other option yields an element whose
            // content comes from childWriteXml alone.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operErr", operErr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", operSt);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn by removing everything
                // through the last slash outside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a slash while any bracket is open.
                // Example: dn "sys/cdp" gives "cdp".
                w.WriteAttributeString("rn", ((((this.rn == null)|| (this.rn.Length < 1))&& (this.dn!= null)) && (this.dn.Length > 0)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written inside this element after all attributes, and each receives the
            // same option.
            this.childWriteXml(w, option); 
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node it no longer reports the element's emptiness.
            bool empty = r.IsEmptyElement;
             // Set even when Acihandle is null; the same handle is passed down to every child
             // loaded below.
             this.SetHandle(Acihandle);
             
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt": this.adminSt = r.Value; break;
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "monPolDn": this.monPolDn = r.Value; break;
                        case "name": this.name = r.Value; break;
                        case "operErr": this.operErr = r.Value; break;
                        case "operSt": this.operSt = r.Value; break;
                        // The dn-based fallback applies only if the dn attribute appeared earlier
                        // in this element, since dn is otherwise still unset at this point.
                        case "rn": this.rn = ((String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                         // Unrecognized attributes are kept under their name with the first
                         // character upper-cased by Utils.FirstCharUpper.
                         default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // If anything in the switch throws, the value is stored by indexer under the
                    // upper-cased name instead, and parsing continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has neither children nor an end tag, so reading further would
            // consume the parent's content.
            if (empty)
            {
                return;
            }
            // A child loaded by this same pattern returns with the reader on its end tag, or on
            // its attributes when empty, so the next Read moves past that child.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the class through ClassFactory. The child joins the
                // list before it loads, so it stays there even if its own load throws.
                AciBase ccm = ClassFactory.CreateObject(r.Name);
                this.child.Add(ccm);
                ccm.LoadFromXml(r, Acihandle);
            }
        }
        public override string MakeRn()
        {
            // Fixed rn with no naming property, matching the "cdp" naming pattern in Meta.
            return "cdp";
        }

        
        
        public string MakePDn()
        {
            // Fixed parent dn that does not depend on any field.
            return string.Format("sys");
        }

        
        
        /// <summary>
        /// These seven privilege names are repeated in Meta, so any change must be made in both
        /// places.
        /// </summary>
        public new static string[] AccessPrivilege = new string[]{
        "access-protocol-l1",
        "access-protocol-l2",
        "admin",
        "fabric-protocol-l1",
        "fabric-protocol-l2",
        "tenant-ext-protocol-l2",
        "tenant-protocol-l2",};
        
        /// <summary>
        /// Each meta pairs the property name with its XML attribute name and type, plus an access
        /// type. The string array lists named values such as "disabled" and "enabled".
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a date, a literal T and a time, with an optional three-digit
        /// fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Name is the only CreateOnly property here; Status is ReadWrite and all the others are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to six names from the fixed set of error words, separated by
        /// commas.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","disabled","enabled","failed","initializing","unknown",}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, Calranex.Aci.AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The XML name "cdpEntity" and naming pattern "cdp" agree with WriteXml and MakeRn. The
        /// meta also lists three child class names, the privileges from AccessPrivilege, and all
        /// ten property metas.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new AciMoMeta("CdpEntity", "cdpEntity", "cdp", _VersionMeta.Version102j, Calranex.Aci.AciMoMeta.AccessType.OutputOnly, new string[] {"CdpInst","FaultCounts","HealthInst",}, new string[] {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2"}, new AciPropertyMeta[]{AdminStMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, OperStMeta, RnMeta, StatusMeta});
    }
    
}
