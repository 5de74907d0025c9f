/*
 * Holds one read-only equipment object named dimm-{id} that carries inventory-style attributes
 * such as vendor, model, serial, revision, manufacturing time and operational state. LoadFromXml
 * copies the attributes of an XML element into the private fields and into the base class's dn, rn
 * and status. Unknown or unparsable attributes go into xtraProperty, and nested elements become
 * children through ClassFactory, each loaded recursively. WriteXml writes the same attributes back
 * in alphabetical order and then the children. MakeRn derives the relative name from id, and the
 * static metadata at the end describes each property's allowed values and lengths.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// No setters exist, and within this class only LoadFromXml writes the fields. An object
    /// created by a constructor keeps null strings and id 0 until loaded.
    /// </summary>
    public class EqptDimm : ManagedObject
    {
        /// <summary>
        /// <para> Stores the value of the managed proprty acc.</para>
        /// </summary>
        private string acc;
        /// <summary>
        /// <para> Stores the value of the managed proprty cap.</para>
        /// </summary>
        private string cap;
        /// <summary>
        /// <para> Stores the value of the managed proprty childAction. The deletion policy of this MO, whether to delete the children or not.</para>
        /// </summary>
        private string childAction;
        /// <summary>
        /// <para> Stores the value of the managed proprty descr.</para>
        /// </summary>
        private string descr;
        /// <summary>
        /// <para> Stores the value of the managed proprty id.</para>
        /// </summary>
        private uint id;
        /// <summary>
        /// <para> Stores the value of the managed proprty mfgTm.</para>
        /// </summary>
        private string mfgTm;
        /// <summary>
        /// <para> Stores the value of the managed proprty modTs.</para>
        /// </summary>
        private string modTs;
        /// <summary>
        /// <para> Stores the value of the managed proprty model.</para>
        /// </summary>
        private string model;
        /// <summary>
        /// <para> Stores the value of the managed proprty operSt.</para>
        /// </summary>
        private string operSt;
        /// <summary>
        /// <para> Stores the value of the managed proprty rev.</para>
        /// </summary>
        private string rev;
        /// <summary>
        /// <para> Stores the value of the managed proprty ser.</para>
        /// </summary>
        private string ser;
        /// <summary>
        /// <para> Stores the value of the managed proprty type.</para>
        /// </summary>
        private string type;
        /// <summary>
        /// <para> Stores the value of the managed proprty vendor.</para>
        /// </summary>
        private string vendor;
        /// <summary>
        /// Sets the four low bits (0xF). MarkDirty assigns this whole value to dirtyMask0 rather
        /// than one bit per changed field.
        /// </summary>
        private const uint FLD_MASK0 = 0xFU;
        /// <summary>
        ///  Constructor of the managed object.
        /// </summary>        
        public EqptDimm() 
        {
        }
        /// <summary>
        ///  Constructor of the managed object.
        /// </summary>        
        /// <param name="pMo">Reference to its parent to this managedObject</param>
        public EqptDimm(ManagedObject pMo)
        {
            // Records the parent and then registers with it, so both sides of the link exist after
            // construction. A null pMo throws here, because pMo.AddManagedObject is called.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // Replaces dirtyMask0 with the full mask instead of OR-ing bits in, marking the whole
            // object.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Access State
        /// </summary>
        public string Acc
        {
            get
            {
                return this.acc;
            }
        }

        /// <summary>
        /// Capabilities
        /// </summary>
        public string Cap
        {
            get
            {
                return this.cap;
            }
        }

        /// <summary>
        /// The deletion policy of this MO, whether to delete the children or not.
        /// </summary>
        protected internal string ChildAction
        {
            // The property is protected internal and has only a getter, so only subclasses and
            // code in the same assembly can read childAction.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Info
        /// </summary>
        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// DIMM slot id
        /// </summary>
        public uint Id
        {
            // The slot id also names the object: MakeRn puts it into the rn, so two siblings with
            // the same id would get the same relative name.
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// Manufacturing Time
        /// </summary>
        public string MfgTm
        {
            get
            {
                return this.mfgTm;
            }
        }

        /// <summary>
        /// Timestamp of update
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Model
        /// </summary>
        public string Model
        {
            get
            {
                return this.model;
            }
        }

        /// <summary>
        /// Operational Status
        /// </summary>
        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        /// <summary>
        /// Revision
        /// </summary>
        public string Rev
        {
            get
            {
                return this.rev;
            }
        }

        /// <summary>
        /// Serial Number
        /// </summary>
        public string Ser
        {
            get
            {
                return this.ser;
            }
        }

        /// <summary>
        /// DIMM type
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Vendor
        /// </summary>
        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }

        /// <summary>
        /// This method will add child MO to this MO
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list without checking for null or repeats, and
            // without setting mo's parent the way the parent-taking constructor does.
            this.child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            // Uses the element name eqptDimm. The other overload writes identical content under a
            // caller-chosen name.
            WriteXml(w, "eqptDimm", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)  
        {
            // With Dirty, an object that is not dirty is skipped entirely, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
        
            // Only All writes attributes, so under Dirty a dirty object produces an element with
            // no attributes and only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("acc", this.acc);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cap", this.cap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            // XmlConvert writes the number without culture formatting, for example 12 as "12".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("mfgTm", this.mfgTm);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("model", this.model);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("operSt", this.operSt);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rev", this.rev);
            // An empty rn with a non-empty dn is derived from dn. The regex deletes everything up
            // to the last slash found outside square brackets, with a balancing group tracking [
            // and ] depth. For example, "sys/ch/supslot-1/sup/dimm-2" becomes "dimm-2", and
            // "x/[y/z]" becomes "[y/z]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ser", this.ser);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("type", this.type);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("vendor", this.vendor);
            // Each child gets the same option and applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader  r, AciHandle Acihandle = null)  
        {
            // Saved before attribute navigation, since on an attribute node IsEmptyElement is
            // false.
            bool isEmpty = r.IsEmptyElement;            
            SetHandle(Acihandle);
            // Attributes arrive in document order. An rn fallback only works if dn appeared
            // earlier in the element.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) 
                    {
                        case "acc":
                            this.acc = r.Value;
                            break;
                        case "cap":
                            this.cap = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Text that is not a valid unsigned 32-bit number throws. The catch
                            // keeps the raw text in xtraProperty and leaves id unchanged.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            // Repeats the dn-to-rn rule from WriteXml. If dn has not been seen
                            // yet, an empty rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)  ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;

                        default:
                        // Unrecognised attributes are kept under their name as passed through
                        // Utils.FirstCharUpper. A second attribute with the same key makes Add
                        // throw.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                     }
                }
                catch
                {
                    // The indexer overwrites instead of throwing, so the last failing value for a
                    // key wins. For example, id="-1" leaves xtraProperty["Id"] = "-1".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing element: there are no children to read, and the reader stays on the
            // last attribute.
            if (isEmpty) return;
            // Reads forward until this element's end tag.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as text, whitespace and comments between children are
                // ignored.
                if (r.NodeType != XmlNodeType.Element) continue;
                    // The child is created from its element name and added before loading, so a
                    // partly loaded child remains in the list if its load throws.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    this.child.Add(ch);
                    // The child consumes its own subtree up to its end tag, so the next EndElement
                    // here closes this element.
                    ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() 
        {
                            // For example, id 2 gives "dimm-2", the same shape as the "dimm-{id}"
                            // pattern in Meta.
                            return String.Format("dimm-{0}", this.id.ToString());
                }
        public string MakePDn()
        {
            // Always returns the literal text "None", independent of any field.
            return String.Format("None");
        }

        #region Meta information of the class EqptDimm
        /// <summary>
        /// A public static, non-readonly array with the same three privilege names that Meta
        /// receives.
        /// </summary>
        public static string[] AccessPrivilege = { "access-equipment", "admin", "fabric-equipment"}; 
        /// <summary>
        /// acc takes one of two values, read-only or read-write.
        /// </summary>
        public static readonly AciPropertyMeta AccMeta = new AciPropertyMeta("Acc", "acc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"read-only", "read-write" }, new [] { "0-4294967295" });
        /// <summary>
        /// cap lists only unspecified besides the default marker.
        /// </summary>
        public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "unspecified" }, new [] { "0-4294967295" });
        /// <summary>
        /// descr allows only the listed characters, 0 to 128 of them.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// id is the Naming property and may use the full unsigned 32-bit range, 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// mfgTm is a timestamp of four-digit year, month 01-12, day 00-31 and 24-hour time, with
        /// optional three-digit fraction and +hh:mm offset, or the named value not-applicable.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "not-applicable" }, new [] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as mfgTm, with never as its named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue", "never" }, new [] { "0-4294967295" });
        /// <summary>
        /// model is limited to 0-512 characters, as are rev and vendor below, while dn and rn allow
        /// 0-256.
        /// </summary>
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// operSt takes one of absent, fail, mismatch, ok, shut or unknown, beside the default
        /// marker.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"absent", "defaultValue", "fail", "mismatch", "ok", "shut", "unknown" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// status holds up to three comma-separated words from created, modified and deleted, for
        /// example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new [] { "0-4294967295" });
        /// <summary>
        /// type takes dimm, flash, sprom or unk, beside the default marker.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] {"defaultValue", "dimm", "flash", "sprom", "unk" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new [] { "0-4294967295" });

        /// <summary>
        /// Combines the class name eqptDimm, rn pattern dimm-{id}, output-only access, an empty
        /// child class list, three privileges and the fifteen property descriptions above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptDimm", "eqptDimm", "dimm-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new[] { "access-equipment", "admin", "fabric-equipment" }, new[] { AccMeta, CapMeta, DescrMeta, DnMeta, IdMeta, MfgTmMeta, ModTsMeta, ModelMeta, OperStMeta, RevMeta, RnMeta, SerMeta, StatusMeta, TypeMeta, VendorMeta });
        #endregion //End of Meta class
    }
}
