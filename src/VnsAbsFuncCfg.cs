/*
 * Holds one configuration object in a managed-object tree, keeping its attributes as strings plus
 * a numeric uid and tracking which writable ones changed in a bitmask. LoadFromXml fills the
 * fields straight from an element's attributes, stores unknown or unparseable ones in
 * xtraProperty, then builds child objects through ClassFactory and loads each in turn. WriteXml
 * reverses this, and its option chooses between writing every attribute and writing only those
 * whose dirty bits were set by the property setters or MarkDirty. The static metadata objects
 * restate the same attributes, patterns and read/write access as data.
 */
using System;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VnsAbsFuncCfg : ManagedObject
    {
        /// <summary>
        /// Dirty bits for the four writable fields kept by this class; the lower bits 1, 2, 4 and 8
        /// are tested in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_NAME = 32u;
        private const uint FLD_MASK0_OWNERKEY = 64u;
        private const uint FLD_MASK0_OWNERTAG = 128u;
        /// <summary>
        /// Union of all eight bits (1 through 128), so MarkDirty flags the inherited fields as well
        /// as this class's own.
        /// </summary>
        private const uint FLD_MASK0 = 255u;

        public VnsAbsFuncCfg():
              base()
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded here and this object is appended to the parent's
        /// children, so one call places it in the tree.
        /// </summary>
        public VnsAbsFuncCfg(ManagedObject pMo):
               base()
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = { "admin", "nw-svc-policy" };

        /// <summary>
        /// The pattern matches the RegularExpression attribute on Descr, minus the anchors, so a
        /// value that passes one passes the other.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta ("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string [] { "defaultValue", "never" },new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta ("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta ("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta ("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta ("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] {},new string [] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] {},new string [] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta ("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {},new string [] { "0-4294967295" });

        /// <summary>
        /// Lists the child class names and the same two privileges as AccessPrivilege, and ties
        /// together every property meta declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsAbsFuncCfg", "vnsAbsFuncCfg", "absFuncCfg", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string [] { "FaultCounts", "FaultDelegate", "HealthInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst" }, new string [] { "admin", "nw-svc-policy" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta });


        /// <summary>
        /// Set only by LoadFromXml and written back only in WriteXmlOption.All output.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        private string childAction;


        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return this.descr; }
            set
            {
                // Validation runs before the dirty bit and field change, so a rejected value
                // leaves both untouched; with RegularExpressionAttribute a null or empty value
                // counts as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value;
            }
        }
        private string descr;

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

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get { return this.name; }
            set
            {
                // For example "web-fw.01" is accepted while "web fw" throws a ValidationException,
                // because the name pattern has no space.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value;
            }
        }
        private string name;

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return this.ownerKey; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                this.ownerKey = value;
            }
        }
        private string ownerKey;

        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return this.ownerTag; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                this.ownerTag = value;
            }
        }
        private string ownerTag;

        public UInt16 Uid
        {
            get { return this.uid; }
        }
        private UInt16 uid;

        /// <summary>
        /// Adds straight to the child collection without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild( ManagedObject mo )
        {
            this.child.Add(mo);
        }

        public override void MarkDirty()
        {
            // After this every writable attribute, including dn, rn and status, is emitted by the
            // next Dirty-mode write.
            this.dirtyMask0 = FLD_MASK0;

        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vnsAbsFuncCfg", option);
        }

        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element, and
            // its children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
               return;
            }

           w.WriteStartElement(localName);
           // Read-only server fields (childAction, lcOwn, modTs, monPolDn, uid) are written only
           // in All mode, never in Dirty or other modes.
           if (option == WriteXmlOption.All)
              w.WriteAttributeString("childAction", this.childAction);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DESCR) != 0)) 
                 w.WriteAttributeString("descr", this.descr);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 1u) != 0)) 
                 w.WriteAttributeString("dn", this.dn);
           if (option == WriteXmlOption.All)
              w.WriteAttributeString("lcOwn", this.lcOwn);
           if (option == WriteXmlOption.All)
              w.WriteAttributeString("modTs", this.modTs);
           if (option == WriteXmlOption.All)
              w.WriteAttributeString("monPolDn", this.monPolDn);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_NAME) != 0)) 
                 w.WriteAttributeString("name", this.name);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)) 
                 w.WriteAttributeString("ownerKey", this.ownerKey);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)) 
                 w.WriteAttributeString("ownerTag", this.ownerTag);
           // When rn is empty but dn is set, rn is taken as dn minus everything up to its last '/'
           // outside square brackets; "uni/tn-a/absFuncCfg" gives "absFuncCfg" and "uni/tn-[x/y]"
           // gives "tn-[x/y]", because the balancing group only lets the match end at bracket
           // depth zero.
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 2u) != 0)) 
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
           if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 4u) != 0)) 
                 w.WriteAttributeString("status", this.status);
           // Skipped when a raw uid is held in xtraProperty, which the loop below writes under the
           // name "uid", so the attribute is not written twice.
           if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
              w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
          // All extra properties share the single dirty bit 8, so in Dirty mode they are written
          // together or not at all.
          if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0)) 
              foreach (string t in this.xtraProperty.Keys)
              {
                w.WriteAttributeString(Utils.FirstCharLower(t), this.xtraProperty[t]);
              }
           // Children are written inside this element, before it is closed.
           this.childWriteXml(w, option);
           w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
           // Read before moving onto the attributes, because once the reader sits on an attribute
           // IsEmptyElement no longer reports on the element.
           bool isEmpty = r.IsEmptyElement;
           this.SetHandle(Acihandle);

           while (r.MoveToNextAttribute())
           {
             try {
             switch (r.Name)
             {
             case "childAction":
                  childAction = r.Value;
                  break;
             case "descr":
                  descr = r.Value;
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
             case "ownerKey":
                  ownerKey = r.Value;
                  break;
             case "ownerTag":
                  ownerTag = r.Value;
                  break;
             case "rn":
                  // An empty rn is rebuilt from dn only if the dn attribute came earlier in the
                  // element; otherwise rn stays empty.
                  rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                  break;
             case "status":
                  status = r.Value;
                  break;
             case "uid":
                  // Throws on non-numeric text or values above 65535, such as "70000"; the catch
                  // below then keeps the raw text.
                  uid = XmlConvert.ToUInt16(r.Value);
                  break;
             default:
                  // Any attribute this class does not know is kept under its name with the first
                  // letter capitalized, so WriteXml can write it back.
                  xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                  break;
             }
             } catch (Exception) {
                 // A failed assignment or a repeated unknown name ends up here, and the indexer
                 // stores the raw value, replacing any earlier entry with the same key.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
             }
           }
           // A self-closing element has no children and no end tag, so reading further would walk
           // into the following siblings.
           if (isEmpty)
               return;

           while (r.Read())
           {
            // Children are expected to consume their own subtrees, so the first end tag seen here
            // is this element's own.
            if (r.NodeType == XmlNodeType.EndElement)
                return;
            if (r.NodeType != XmlNodeType.Element)
                 continue;
            // The element name picks the class to create; the child is attached before loading and
            // is handed the reader positioned on its own element.
            AciBase managedObject = ClassFactory.CreateObject(r.Name);
            this.child.Add(managedObject);
            managedObject.LoadFromXml(r,Acihandle);
           }

        }

        public string MakePDn()
        {
            // Always returns the literal "None", whatever dn or the parent holds.
            return string.Format("None");
        }
    }
}
