/*
 * Holds one managed object with writable name and value strings plus read-only fields set by the
 * server, records which writable fields changed in a bit mask, and converts the object to and from
 * an XML element. Setters validate against their attributes and then set a mask bit. WriteXml
 * reads that mask when asked for dirty output, so only changed attributes are emitted. LoadFromXml
 * assigns fields straight from attributes without touching the mask, keeps unknown or unparsable
 * attributes in xtraProperty so WriteXml can echo them, and loads child elements recursively.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Static Meta fields describe the properties for generic code. Instance state is the private
    /// fields below plus inherited members used here: dn, rn, status, xtraProperty, child and
    /// dirtyMask0.
    /// </summary>
    public class VnsCCred : ManagedObject {

        /// <summary>
        /// Only LoadFromXml sets this field, and WriteXml emits it only with WriteXmlOption.All.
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
              // ValidateProperty checks the value against the RegularExpression attribute: up to
              // 16 letters, digits, '-', '.', ':' or '_'. A failing value, such as a 17-character
              // name, throws before the mask or the field changes, so the object stays as it was.
              System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Name"});
              // Bit 16 makes WriteXml emit the name attribute under WriteXmlOption.Dirty.
              dirtyMask0 |= FLD_MASK0_NAME;
              name = value;
            }
        }

        public  ushort Uid {
            get { return uid; }
        }

        [StringLength(512,MinimumLength = 0 )]
        public  string Value {
            get { return value; }
            set {
              // The StringLength attribute caps the value at 512 characters. A 513-character
              // string throws here, before the mask is touched.
              System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "Value"});
              dirtyMask0 |= FLD_MASK0_VALUE;
              // The "this." prefix is needed because the setter's implicit parameter, also named
              // value, hides the field.
              this.value = value;
            }
        }

      /// <summary>
      /// Holds the same two role strings that are passed into Meta below.
      /// </summary>
      public static string[] AccessPrivilege = new string[] { "admin","nw-svc-device" };

        /// <summary>
        /// Per-property metadata. ValueMeta carries 0 and 512, the same bounds as the StringLength
        /// attribute on Value, and NameMeta carries the Name attribute's pattern without its
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The ModTs pattern accepts yyyy-MM-ddTHH:mm:ss, optionally followed by three fractional
        /// digits and a +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern allows up to three of created, modified or deleted joined by commas,
        /// for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ValueMeta = new AciPropertyMeta("Value", "value", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)0, (uint)512, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Meta groups all eight property entries with the class's type and element names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsCCred","vnsCCred","cCred",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[] { },new string[] { "admin","nw-svc-device" },new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,NameMeta,RnMeta,StatusMeta,UidMeta,ValueMeta});
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        private string value;
        /// <summary>
        /// Mask bits are 1 for dn, 2 for rn, 4 for status and 8 for extra attributes (these four
        /// appear as literals in WriteXml), 16 for name and 32 for value. FLD_MASK0 is
        /// 1+2+4+8+16+32 = 63, covering all six.
        /// </summary>
        private const uint FLD_MASK0_NAME = 16;
        private const uint FLD_MASK0_VALUE = 32;
        private const uint FLD_MASK0 = 63;

        public VnsCCred()
        {
        }

        /// <summary>
        /// Links to the parent first and then registers with it. A null pMo throws a
        /// NullReferenceException at AddManagedObject.
        /// </summary>
        public VnsCCred(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public void AddChild(ManagedObject mo)
        {
            // Appends the child with no type or duplicate check. WriteXml later emits it through
            // childWriteXml.
            child.Add(mo);
        }

        public override void MarkDirty()
        {
          // Sets all six bits, so Dirty output then writes dn, rn, status, name, value and the
          // extra attributes. childAction, lcOwn, modTs and uid still appear only with All.
          dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Passes on the fixed element name, so both overloads produce the same element shape.
            WriteXml(w, "vnsCCred", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty writes nothing at all: no element, no attributes and no
            // children.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes this attribute whatever the mask holds.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) 
               w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) 
               w.WriteAttributeString("modTs", modTs);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) 
               w.WriteAttributeString("name", name);
            // When rn is empty but dn is set, the regex strips dn up to its last '/' outside
            // square brackets. The balancing group d counts bracket depth, and (?(d)(?!)) rejects
            // a cut inside brackets. For "a/b/c[d/e]" it removes "a/b/" and leaves "c[d/e]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) 
               w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) 
               w.WriteAttributeString("status", status);
            // If a uid failed to parse at load, its raw text sits in xtraProperty under "Uid". The
            // loop below emits it, so skipping here keeps uid from being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
               w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_VALUE) != 0) 
               w.WriteAttributeString("value", value);
            if ((option != WriteXmlOption.Dirty) || (dirtyMask0 & 8) != 0)
            {
                // Keys pass through Utils.FirstCharLower, the counterpart of the FirstCharUpper
                // applied when loading.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes because XmlWriter accepts no attributes
            // once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element node.
            bool hasChildren = !r.IsEmptyElement;
            SetHandle(Acihandle);
            // Assignments go directly to the fields, bypassing setter validation and the dirty
            // mask.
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
                      // This uses the dn read so far, so an empty rn is derived only when dn comes
                      // earlier in attribute order. Otherwise dn is still unset and rn stays
                      // empty.
                      rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                      break;
                   case "status" :
                      status = r.Value;
                      break;
                   case "uid" :
                      // Non-numeric or out-of-range text, such as "70000", makes ToUInt16 throw.
                      // The catch then keeps the raw text under "Uid".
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
                   // Any failure in the switch, including Add rejecting a key, stores the raw
                   // value by indexer, overwriting an earlier entry with the same key.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (!hasChildren)
               return;
            // Reads until the EndElement that closes this element. Text and whitespace are
            // skipped, and each element becomes a ClassFactory object that loads its own subtree.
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
            // Returns the fixed string "None" whatever the object's state.
            return string.Format("None");
        }
    }
}
