/*
 * Holds one managed object with writable name and value strings plus read-only fields set by the
 * server, tracks changed writable fields in a bit mask, and reads and writes the object as an XML
 * element. Name is validated by its attribute, but the Value setter assigns without validation and
 * ValueMeta carries no length bounds. WriteXml consults the mask only for WriteXmlOption.Dirty.
 * LoadFromXml fills fields directly, keeps unknown or unparsable attributes in xtraProperty for
 * later output, and loads child elements recursively through ClassFactory.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Besides the private fields below, this class uses inherited dn, rn, status, xtraProperty,
    /// child and dirtyMask0.
    /// </summary>
    public class VnsCCredSecret : ManagedObject {

        /// <summary>
        /// Set only by LoadFromXml and written only with WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        public  string LcOwn {
            get { return lcOwn; }
        }

        public  string ModTs {
            get { return modTs; }
        }

        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
        public  string Name {
            get { return name; }
            set {
              // Throws on a name that breaks the pattern, such as one longer than 16 characters,
              // before the mask or the field changes.
              System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Name"});
              // Bit 16 selects the name attribute for Dirty output.
              dirtyMask0 |= FLD_MASK0_NAME;
              name = value;
            }
        }

        public  ushort Uid {
            get { return uid; }
        }

        public  string Value {
            get { return value; }
            set {
              // Without a validation attribute, any string, null included, is stored, and bit 32
              // is set.
              dirtyMask0 |= FLD_MASK0_VALUE;
              // The "this." prefix separates the field from the setter's implicit parameter of the
              // same name.
              this.value = value;
            }
        }

      /// <summary>
      /// Holds the same role strings that Meta is given.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin","nw-svc-device" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The ModTs pattern is yyyy-MM-ddTHH:mm:ss with optional three-digit fractions and a
        /// +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern allows up to three comma-joined words from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike NameMeta, ValueMeta passes null for both bounds and the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Meta groups the eight property entries with the type and element names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsCCredSecret","vnsCCredSecret","cCredSecret",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[] { },new string[] { "admin","nw-svc-device" },new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,UidMeta,ValueMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        private string value;
        /// <summary>
        /// Bits 1, 2, 4 and 8 (dn, rn, status, extra attributes) appear as literals in WriteXml.
        /// With 16 and 32, FLD_MASK0 = 63 covers all six.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16;
        private const uint FLD_MASK0_VALUE = 32;
        private const uint FLD_MASK0 = 63;

        public VnsCCredSecret()
        {
        }

        /// <summary>
        /// Sets the parent before adding itself to it. A null pMo throws at AddManagedObject.
        /// </summary>
        public VnsCCredSecret(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void MarkDirty()
        {
          // After this call, Dirty output includes every mask-governed attribute, but not
          // childAction, lcOwn, modTs or uid.
          dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsCCredSecret", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object emits nothing, and its children are skipped with
            // it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("childAction", childAction);
            // For options other than Dirty, the mask is ignored.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
               w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
               w.WriteAttributeString("name", name);
            // An empty rn is derived from dn by cutting through the last '/' at bracket depth
            // zero, so "a/b/c[d/e]" yields "c[d/e]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
               w.WriteAttributeString("status", status);
            // A uid kept as raw text in xtraProperty after a failed parse is written by the loop
            // below instead, which avoids a second uid attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALUE) != 0) 
               w.WriteAttributeString("value", value);
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Child elements must follow the attributes in XmlWriter output.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while still on the element node, before attribute navigation moves the reader.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            { 
                try
                {switch(r.Name) {
                   case "childAction" :
                      childAction = r.Value;
                      break;
                   case "dn" :
                      dn = r.Value;
                      break;
                   case "lcOwn" :
                      lcOwn = r.Value;
                      break;
                   case "modTs" :
                      modTs = r.Value;
                      break;
                   case "name" :
                      name = r.Value;
                      break;
                   case "rn" :
                      // This depends on dn having appeared earlier among the attributes. If it has
                      // not, the empty rn is kept.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                   case "status" :
                      status = r.Value;
                      break;
                   case "uid" :
                      // Text that is not numeric or exceeds 65535 throws, and the catch stores it
                      // in xtraProperty under "Uid".
                      uid = XmlConvert.ToUInt16(r.Value);
                      break;
                   case "value" :
                      value = r.Value;
                      break;

                   default :
                      xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                }
                }
                catch (Exception)
                {
                   // A failed assignment or Add falls back to the indexer, so a repeated key keeps
                   // its last value.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!hasChildren)
               return;
            // Stops at this element's closing tag. Each child element is created by name and loads
            // its own attributes and children.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                if (r.NodeType != XmlNodeType.Element)
                   continue;
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the literal "None".
            return string.Format("None");
        }
    }
}
