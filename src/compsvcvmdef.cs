/*
 * Holds one compSvcVMDef object as a node in a tree of managed objects, and turns it to and from
 * an XML element whose attributes mirror its private fields. LoadFromXml fills the fields from
 * attributes and keeps unknown or unparsable ones in the inherited xtraProperty map. It then
 * builds each child element through ClassFactory. WriteXml writes the fields back, choosing
 * attributes by the WriteXmlOption and the bits of the inherited dirtyMask0. Only Name and VmName
 * have setters, and each validates its value before setting its own dirty bit. MakeRn derives the
 * relative name from vmName, and the static meta fields describe each property and the class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci{

    public class CompSvcVMDef : ManagedObject{
          public CompSvcVMDef() {
          }
          
            /// <summary>
            /// Links both ways: records pMo as this object's parent, then registers this object
            /// with pMo, so pMo must not be null.
            /// </summary>
            public CompSvcVMDef(ManagedObject pMo) {
               SetParentManagedObject(pMo);
               pMo.AddManagedObject(this);
            }
          
          private string childAction;
          private string ctrlrName;
          private string lcOwn;
          private string modTs;
          private string monPolDn;
          private string name;
          private ushort uid;
          private string vmName;
        /// <summary>
        /// Per-field dirty bits in dirtyMask0: 16 marks name and 32 marks vmName; WriteXml also
        /// tests 1 for dn, 2 for rn, 4 for status and 8 for the extra properties.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16u;
        private const uint FLD_MASK0_VMNAME = 32u;
        /// <summary>
        /// All six bits at once, 1+2+4+8+16+32 = 63; MarkDirty assigns it rather than ORing, so a
        /// Dirty write then emits every tracked attribute.
        /// </summary>
        private const uint FLD_MASK0 = 63u;

        static Dictionary<string, int> propertyIndex;
        public override void MarkDirty()
        {
           dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The same three privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "vmm-connectivity", };

        /// <summary>
        /// Getter only and visible just to this assembly or subclasses; its value comes solely from
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
        public string CtrlrName
        {
            get { return ctrlrName; }
        }
        public string LcOwn
        {
            get { return lcOwn; }
        }
        public string ModTs
        {
            get { return modTs; }
        }
        public string MonPolDn
        {
            get { return monPolDn; }
        }
        /// <remarks>
        /// Pattern: [\-\.:_a-zA-Z0-9]{0,16}
        /// </remarks>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
        public string Name
        {
            get { return name; }
            // ValidateProperty checks the value against the RegularExpression attribute above (0
            // to 16 of letters, digits, '-', '.', ':' or '_') and throws on a mismatch before the
            // mask or field changes, so a rejected value such as a 17-character name leaves both
            // untouched.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
        public ushort Uid
        {
            get { return uid; }
        }
        /// <remarks>
        /// Range: value.Length >= 1 && value.Length <= 512
        /// </remarks>
        [StringLength(512, MinimumLength = 1)]
        public string VmName
        {
            get { return vmName; }
            // Same order as Name: the 1 to 512 length check runs first, so an empty string throws
            // and leaves vmName and bit 32 unchanged; vmName also forms the rn built by MakeRn.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "VmName" }); dirtyMask0 |= FLD_MASK0_VMNAME; vmName = value; }
        }
        
        /// <summary>
        /// Adds mo to this object's child list only; unlike the parent-taking constructor, it sets
        /// no parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
           child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
           WriteXml(w, "compSvcVMDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
           // In Dirty mode a clean object writes nothing, not even its element or children. Below,
           // read-only fields go out only for All, while dn, name, rn, status, vmName and the
           // extra properties go out for any option but Dirty, and in Dirty mode only when their
           // bit is set.
           if (option == WriteXmlOption.Dirty && ! IsDirty()) return;
            w.WriteStartElement(localName);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("ctrlrName", ctrlrName);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("lcOwn", lcOwn);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
            w.WriteAttributeString("monPolDn", monPolDn);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME ) != 0)
            w.WriteAttributeString("name", name);
            
            // An empty rn is rebuilt from dn by removing everything through the last '/' that lies
            // outside square brackets; the balancing groups count '[' and ']' so a slash inside
            // brackets is never the cut point. Example: dn "a/b-[x/y]/svcvmdef-vm1" gives rn
            // "svcvmdef-vm1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            w.WriteAttributeString("status", status);
            
            // Skipped when xtraProperty holds the key "Uid", which LoadFromXml's catch fills after
            // a uid fails to parse; the extra-property loop below then writes that raw text, so
            // uid is not written twice. The ushort is widened to uint, which keeps its value.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
             w.WriteAttributeString("uid", XmlConvert.ToString((uint)uid));
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VMNAME ) != 0)
            w.WriteAttributeString("vmName", vmName);
            
            // All extra properties share the single bit 8, so they are written or skipped
            // together.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            foreach (var k in xtraProperty.Keys)
            {
               w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
            }

            // Children are written after every attribute, because XmlWriter accepts no attributes
            // once element content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
           // Read before moving to the attributes, because once the reader sits on an attribute
           // IsEmptyElement no longer describes the element.
           bool isempty = r.IsEmptyElement;
           SetHandle(Acihandle);
           // Each attribute is handled in its own try, so one bad value does not stop the rest;
           // attributes are visited in document order.
           while (r.MoveToNextAttribute()) { try {
            switch (r.Name)
            {   
                
                case "childAction":
                    childAction = r.Value;
                    break;
                
                case "ctrlrName":
                    ctrlrName = r.Value;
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
                
                case "monPolDn":
                    monPolDn = r.Value;
                    break;
                
                case "name":
                    name = r.Value;
                    break;

                case "rn":
                    // Same dn-based derivation as in WriteXml, but it works only if the rn
                    // attribute is empty and dn was read earlier in the same element.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                
                case "status":
                    status = r.Value;
                    break;
                
                case "uid":
                    // XmlConvert.ToUInt16 throws on text that is not a whole number from 0 to
                    // 65535, such as "70000"; the catch then keeps the raw text and uid keeps its
                    // earlier value.
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;
                
                case "vmName":
                    vmName = r.Value;
                    break;
                
                 default:
                   // Unrecognized names are stored with their first character passed through
                   // Utils.FirstCharUpper; Add throws when that key already exists, and the catch
                   // below turns this into an overwrite.
                   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                   break;
            }
            }catch {
                   // The indexer replaces an existing entry instead of throwing, so both failed
                   // parses and repeated names end with the last raw value stored.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
          }
          // A self-closing element has no content or end tag to read, so loading stops after its
          // attributes.
          if (isempty) return;
          // Walks this element's content, returning at the first end tag read at this level and
          // skipping text, comments and other non-element nodes.
          while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
              return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // ClassFactory picks the object type from the element name; the child joins the list
            // before it loads, and it reads on with the same reader and handle.
            AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
          }
          
        }
        
        public override string MakeRn() {
            // Follows the "svcvmdef-{vmName}" format given to Meta; a null vmName formats as empty
            // text, giving just "svcvmdef-".
            return string.Format("svcvmdef-{0}", vmName);
        }
        
        public string MakePDn() {
            // Returns the fixed text "None", whatever the object's state.
            return string.Format("None");
        }

     
        public static readonly AciPropertyMeta CtrlrNameMeta = new AciPropertyMeta("CtrlrName", "ctrlrName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {  }, new string[] {"0-4294967295" });
        
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// This is the only property marked Naming, which fits its use in MakeRn; 1 and 512 repeat
        /// the StringLength bounds on VmName.
        /// </summary>
        public static readonly AciPropertyMeta VmNameMeta = new AciPropertyMeta("VmName", "vmName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null,
            new string[] {  }, new string[] {"0-4294967295" });
        
        /// <summary>
        /// Ties the class to the element name compSvcVMDef and the rn format, and lists the
        /// property metas above: one for each attribute WriteXml writes except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompSvcVMDef", "compSvcVMDef", "svcvmdef-{vmName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{ "CompVNicPDDef","FaultCounts","HealthInst" }, new string[]{ "admin", "tenant-epg", "vmm-connectivity" }, new AciPropertyMeta[] { CtrlrNameMeta,DnMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,UidMeta,VmNameMeta });

    }
}
