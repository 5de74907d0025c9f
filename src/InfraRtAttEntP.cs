/*
 * Stores one object, named by tDn and marked OutputOnly in its class metadata, that is loaded from
 * and written to XML. LoadFromXml reads the attributes into private fields or xtraProperty, then
 * walks nested elements and builds each through ClassFactory before letting it load itself.
 * WriteXml writes the attributes under the All option and then hands the nested objects to
 * childWriteXml. MakeRn renders "rtattEntP-[tDn]", the same shape as the "rtattEntP-{[TDn]}"
 * pattern in Meta, and MarkDirty sets the dirty mask used alongside the Dirty write option.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    //Class Name : InfraRtAttEntP


    public class InfraRtAttEntP : ManagedObject
    {
        /// <summary>
        /// Creates a detached object with null fields; tDn is filled later by LoadFromXml.
        /// </summary>
        public InfraRtAttEntP()
        {
        }

        public InfraRtAttEntP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// AddManagedObject runs before tDn is set, so the parent first sees the object without its
        /// naming value.
        /// </summary>
        public InfraRtAttEntP(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// dirtyMask0 is set outright to 15, discarding any earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        // Access level privilege
        public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "access-connectivity-l2", "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue","implicit","local","policy","replica","resolveOnBehalf"
}, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The pattern reads as a date and time: four-digit year, month 01-12, day 00-31, 'T',
        /// hh:mm:ss, optional three-digit fraction and optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue","never"
}, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The only ReadWrite property; its pattern accepts up to three comma-joined words from
        /// created, modified and deleted, such as "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Five words are listed for tCl here: defaultValue, infraAccBndlGrp, infraAccGrp,
        /// infraAccPortGrp and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  "defaultValue","infraAccBndlGrp","infraAccGrp","infraAccPortGrp","unspecified"
}, new string[] {  "0-4294967295"  });

        /// <summary>
        /// As the single Naming property, TDn supplies the bracketed part of the relative name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The privilege list matches AccessPrivilege above, including access-connectivity-l2.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("InfraRtAttEntP", "infraRtAttEntP", "rtattEntP-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" }, new AciPropertyMeta[] {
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
            // Appends mo to child without setting its parent or checking for duplicates; a mo that
            // is not an AciBase makes the cast fail.
            base.child.Add((AciBase)mo);
        }

        // Write attributes of Mo in Xml format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "infraRtAttEntP", option);
        }

        // Write attributes of Mo in Xml format under the given element name
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Avoid generating Xml elements if Mo is not dirty and the 'option' is set to generate only dirty element
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                // No element is produced at all, so children of a clean object are not written
                // either.
                return;
            }
            w.WriteStartElement(localName);
            // All attributes depend on option being All; other options that get past the dirty
            // check produce an element with only child content.
            if (option == WriteXmlOption.All)                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("modTs", modTs);
            // An empty rn is replaced by dn minus everything up to the last slash outside square
            // brackets, so "t/u/rtattEntP-[v/w]" yields "rtattEntP-[v/w]".
            if (option == WriteXmlOption.All)                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)                w.WriteAttributeString("tDn", tDn);
            // Placed after the attributes because XmlWriter does not allow attributes once content
            // has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        

        // Method to process XML node coming from the APIC                     
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first, because on an attribute node IsEmptyElement is false.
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
                        // Derivation from dn only happens when dn was already read, so attribute
                        // order matters here.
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
                        // Attributes without a field of their own go to xtraProperty, keyed by the
                        // name with its first character upper-cased.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (System.Exception) {
                    // A failure anywhere in the switch stores the value through the indexer
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returning here keeps the reader from moving into the parent's following content.
            if (isEmpty)
            {
                return;
            }
            while (r.Read())
            {
                // The end tag reached here closes this element; each nested call consumes its own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Skips any node that is not an element, such as text or whitespace.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                { // Child elements processing
                    // The object type comes from ClassFactory by element name; it joins child
                    // before loading its own attributes and children.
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
            // A tDn of "uni/c" produces "rtattEntP-[uni/c]", and a null tDn produces
            // "rtattEntP-[]".
            string rn = string.Format("rtattEntP-[{0}]",this.tDn);
            return rn;
        }
        
        // No parent Dn is defined for this Mo
        public string MakePDn()
        {
            // Returns the fixed text "None" in every case.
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
        /// Equals 15, the mask MarkDirty assigns.
        /// </summary>
        private const uint FLD_MASK0 = 0b01111;
    }
}
