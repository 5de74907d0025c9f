/*
 * Holds one object named by its tDn value, read from and written to XML, and described by static
 * property metadata whose class meta marks it OutputOnly. LoadFromXml copies known attributes into
 * private fields, keeps unknown ones in xtraProperty, and recursively builds child objects through
 * ClassFactory. WriteXml emits the same attributes and then the children through childWriteXml.
 * MakeRn builds "rtaccNodePGrp-[tDn]" from the naming field, matching the "rtaccNodePGrp-{[TDn]}"
 * pattern in Meta. The constructors differ only in whether the object is linked to a parent and
 * whether tDn is preset.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    //Class Name : InfraRtAccNodePGrp


    public class InfraRtAccNodePGrp : ManagedObject
    {
        /// <summary>
        /// Leaves every field null and links no parent; until LoadFromXml reads tDn, MakeRn would
        /// give "rtaccNodePGrp-[]".
        /// </summary>
        public InfraRtAccNodePGrp()
        {
        }

        public InfraRtAccNodePGrp(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned only after AddManagedObject has run, so during registration the naming
        /// value is still null.
        /// </summary>
        public InfraRtAccNodePGrp(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs: the mask becomes 15 (0b01111, the low four bits), whatever bits
        /// were set before.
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
        /// The pattern takes a four-digit year, month 01-12, day 00-31, 'T', hour 00-23, minutes
        /// and seconds 00-59, then an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue","never"
}, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue","infraLeafS","unspecified"
}, new string[] {  "0-4294967295"  });

        /// <summary>
        /// TDn is the only Naming property, and its value fills the {[TDn]} slot of the
        /// relative-name pattern in Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtAccNodePGrp", "infraRtAccNodePGrp", "rtaccNodePGrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "access-connectivity-l1", "access-equipment", "admin" }, new AciPropertyMeta[] {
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
            // Adds the child with no duplicate check and without setting the child's parent link,
            // unlike the constructors that take a parent; the cast throws if mo is not an AciBase.
            base.child.Add((AciBase)mo);
        }

        // Write attributes of Mo in Xml format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtAccNodePGrp", option);
        }

        // Write attributes of Mo in Xml format under the given element name
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Avoid generating Xml elements if Mo is not dirty and the 'option' is set to generate only dirty element
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // With the Dirty option a clean object writes nothing, and its children are
                // skipped too because childWriteXml is never reached.
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under the All option; any other option that passes
            // the dirty check yields a bare element holding only the children.
            if (option == WriteXmlOption.All)                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("modTs", modTs);
            // When rn is empty but dn is known, the relative name is the text after the last slash
            // of dn; for example "uni/infra/x/rtaccNodePGrp-[a]" gives "rtaccNodePGrp-[a]".
            if (option == WriteXmlOption.All)                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tDn", tDn);
            // Children come after every attribute because XmlWriter rejects attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        

        // Method to process XML node coming from the APIC                     
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before the attribute loop because, once the reader sits on an
            // attribute node, it reports false.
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
                        // Only the prefix up to the last slash outside square brackets is dropped,
                        // so "a/b/rtaccNodePGrp-[x/y]" gives "rtaccNodePGrp-[x/y]"; this needs the
                        // dn attribute to have come earlier in the element, otherwise the empty rn
                        // is kept.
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
                        // An attribute with no field of its own is kept in xtraProperty under its
                        // name with the first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (System.Exception) {
                    // If anything in the switch throws, the value is stored through the indexer
                    // instead of Add, under the same upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // This end tag is this element's own, since each child's LoadFromXml stops on its
                // own end tag before control returns here.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                { // Child elements processing
                    // Each child element becomes an object chosen by ClassFactory from its element
                    // name, and it is added to child before its attributes and descendants are
                    // loaded.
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
            // With tDn "uni/a" this yields "rtaccNodePGrp-[uni/a]"; a null tDn formats as an empty
            // string.
            string rn = string.Format("rtaccNodePGrp-[{0}]",this.tDn);
            return rn;
        }
        
        // No parent Dn is defined for this Mo
        public string MakePDn()
        {
            // Always returns the literal text "None", never null or an empty string.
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
        /// Value 15, assigned to dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0b01111;
    }
}
