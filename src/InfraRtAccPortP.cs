/*
 * Holds one OutputOnly object named by tDn, whose seven properties are described by static
 * metadata and gathered in Meta with the relative-name pattern "rtaccPortP-{[TDn]}". Reading goes
 * through LoadFromXml, which fills the private fields from attributes, parks unknown attributes in
 * xtraProperty and then builds nested objects through ClassFactory. Writing goes through WriteXml,
 * which emits the attributes and then the nested objects through childWriteXml. MakeRn produces
 * the "rtaccPortP-[tDn]" form directly from the field, and MarkDirty sets dirtyMask0, while
 * WriteXml's Dirty option consults IsDirty.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    //Class Name : InfraRtAccPortP


    public class InfraRtAccPortP : ManagedObject
    {
        /// <summary>
        /// No parent is linked and all fields start null, so tDn must come from LoadFromXml before
        /// MakeRn gives a meaningful name.
        /// </summary>
        public InfraRtAccPortP()
        {
        }

        public InfraRtAccPortP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The parent registers this object before tDn is assigned, so at that moment the naming
        /// value is still null.
        /// </summary>
        public InfraRtAccPortP(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces the whole mask with 15 (binary 01111) instead of adding bits to it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // Access level privilege
        public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "access-equipment", "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue","implicit","local","policy","replica","resolveOnBehalf"
}, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Besides the two listed words, values are matched against a year-month-dayThh:mm:ss shape
        /// with an optional .fff fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue","never"
}, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The only writable property; the pattern admits at most three of created, modified and
        /// deleted separated by commas, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The listed words for tCl here are defaultValue, infraNodeP and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue","infraNodeP","unspecified"
}, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Marked Naming, so this is the value that MakeRn places between the square brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtAccPortP", "infraRtAccPortP", "rtaccPortP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] {
  DnMeta,
  LcOwnMeta,
  ModTsMeta,
  RnMeta,
  StatusMeta,
  TClMeta,
  TDnMeta
});


        // Property accessors
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string LcOwn {
            get {
                return lcOwn;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public string TCl {
            get {
                return tCl;
            }
        }

        public string TDn {
            get {
                return tDn;
            }
        }

        // Add a child Mo 
        public void AddChild(ManagedObject mo)
        {
            // No parent link is set on mo and no duplicate check is made; a mo that is not an
            // AciBase makes the cast throw.
            base.child.Add((AciBase)mo);
        }

        // Write attributes of Mo in Xml format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtAccPortP", option);
        }

        // Write attributes of Mo in Xml format under the given element name
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Avoid generating Xml elements if Mo is not dirty and the 'option' is set to generate only dirty element
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // Returning here also skips every child, so under Dirty a clean object hides dirty
                // descendants from the output.
                return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only when option is All; under Dirty a dirty object is written as
            // an element without attributes, followed by its children.
            if (option == WriteXmlOption.All)                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("modTs", modTs);
            // When rn is empty and dn known, the regex removes dn up to its last slash outside
            // square brackets, tracked by a balancing group; "p/q/rtaccPortP-[r/s]" gives
            // "rtaccPortP-[r/s]", and a dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tDn", tDn);
            // Must follow the attribute writes, since XmlWriter refuses attributes after element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        

        // Method to process XML node coming from the APIC                     
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, where IsEmptyElement would no longer
            // describe the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            { // looping to read all the attributes
                try {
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
                        // The dn fallback works only if the dn attribute was read earlier in this
                        // element; if rn comes first, the empty value is stored as is.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Unknown attributes are stored under the name with its first letter
                        // upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (System.Exception) {
                    // Any exception in the switch falls back to the xtraProperty indexer under the
                    // same key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has nothing more to read.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // Reaching an end tag means this element is finished, because nested LoadFromXml
                // calls consume their own end tags.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                { // Child elements processing
                    // ClassFactory picks the type from the element name, and the new object is
                    // attached to child before it reads its own subtree.
                    AciBase managedObject = ClassFactory.CreateObject(r.Name);
                    child.Add(managedObject);
                    managedObject.LoadFromXml(r, Acihandle);
                }
            }
            return;
        }
        
        // To create relative name for local attributes.
        public override string MakeRn()
        {
            // For tDn "uni/b" this gives "rtaccPortP-[uni/b]"; a null tDn leaves the brackets
            // empty.
            string rn = string.Format("rtaccPortP-[{0}]",this.tDn);
            return rn;
        }
        
        // No parent Dn is defined for this Mo
        public string MakePDn()
        {
            // The result is always the literal "None".
            string dn = "";
            dn = "None";
            return dn;
        }

        // Property metadata
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// 0b01111 is 15, the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0b01111;
    }
}
