/*
 * Represents one managed object that can be read from and written to XML, identified by its Name
 * and carrying writable Mntr, Port and Prot strings plus read-only fields that are filled only
 * while loading. Each setter validates its value against the declared data annotations and then
 * sets a bit in dirtyMask0. WriteXml uses those bits when asked for dirty output, so only changed
 * attributes are emitted. LoadFromXml fills fields directly without touching the mask and
 * recursively builds child objects through ClassFactory. The static metadata lists every property
 * with its access type and limits.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvOrchsLBCfg : ManagedObject
    {
        public FvOrchsLBCfg() { }
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so the object is reachable from both sides.
        /// </summary>
        public FvOrchsLBCfg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void  MarkDirty()
        {
          // 0x0F | 0x10 | 0x20 | 0x40 | 0x80 gives 0xFF, so every attribute gated by a mask bit,
          // including dn, rn, status and the extra properties, is written on the next Dirty write.
          dirtyMask0 = FLD_MASK0;
          return;
        }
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
        [StringLength(512, MinimumLength = 0)]
        public string Mntr
        {
            get
            {
                return mntr;
            }
            set
            {
                // ValidateProperty throws ValidationException when the value breaks the attribute.
                // Because it runs before the mask update and the assignment, a rejected value
                // leaves both the field and the dirty state unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Mntr" });
                dirtyMask0 |= FLD_MASK0_MNTR;
                mntr = value;
            }
        }
        public string ModTs
        {
            get
            {
              return modTs;
            }
        }
        /// <summary>
        /// Allows 1 to 16 characters from letters, digits, '-', '.', ':' and '_'. For example,
        /// "lb_01" is accepted, while a 17-character value makes the setter throw.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,16}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        [StringLength(512, MinimumLength = 0)]
        public string Port
        {
            get
            {
                return port;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Port" });
                dirtyMask0 |= FLD_MASK0_PORT;
                port = value;
            }
        }
        [StringLength(512, MinimumLength = 0)]
        public string Prot
        {
            get
            {
                return prot;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Prot" });
                dirtyMask0 |= FLD_MASK0_PROT;
                prot = value;
            }
        }
        public ushort Uid
        {
            get
            {
              return uid;
            }
        }

        /// <summary>
        /// Only appends to the child collection. Unlike the parenting constructor, it does not set
        /// the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvOrchsLBCfg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with no dirty bits writes nothing at all, not even its
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            // Lifecycle fields (childAction, lcOwn, modTs, uid) are written only under All. Any
            // other non-Dirty option still writes every mask-gated attribute.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            // Bits 0x01 through 0x08 of dirtyMask0 gate dn, rn, status and the extra properties.
            // Nothing in this class's setters sets them; only MarkDirty or the base class can.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) > 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_MNTR) > 0)
                w.WriteAttributeString("mntr", mntr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) > 0)
                w.WriteAttributeString("name", name);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) > 0)
                w.WriteAttributeString("port", port);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PROT) > 0)
                w.WriteAttributeString("prot", prot);

            // When rn is empty, the regex removes the longest prefix of dn that ends in a '/'
            // outside square brackets, using a balancing group to track bracket depth. For
            // example, "uni/tn-a/LBCfg-x" gives "LBCfg-x", and "uni/x-[a/b]/LBCfg-y" gives
            // "LBCfg-y", because the slash inside the brackets is skipped.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) > 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) > 0)
                w.WriteAttributeString("status", status);

            // Skipped when a "Uid" entry exists in xtraProperty, for example after an unparsable
            // uid was loaded, so that the value written from the loop below is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) > 0)
            {
                foreach (String key in xtraProperty.Keys)
                {
                    // Keys were stored through FirstCharUpper on load and are passed through
                    // FirstCharLower here to form the attribute name.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before element content.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement no longer reports the element's state.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) // Reading Attributes, if any
            {
                try
                {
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
                        case "mntr": 
                            mntr = r.Value;
                            break;
                        case "modTs": 
                            modTs = r.Value;
                            break;
                        case "name": 
                            name = r.Value;
                            break;
                        case "port": 
                            port = r.Value;
                            break;
                        case "prot": 
                            prot = r.Value;
                            break;
                        case "rn": 
                            // dn is consulted only if the dn attribute came earlier in attribute
                            // order. Otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status": 
                            status = r.Value;
                            break;
                        case "uid": 
                            // ToUInt16 throws on non-numeric text or values above 65535. The catch
                            // then keeps the raw text in xtraProperty under "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Dictionary.Add throws on a repeated attribute name. The catch block
                            // then overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // Any exception in the switch, such as a failed uid conversion or a duplicate
                    // key, ends up storing the raw string rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (empty)
                return;

            // Each child element is created by ClassFactory from its element name, added to the
            // collection and then left to read itself. The first EndElement seen at this level is
            // this element's own closing tag. Text, comments and whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        #region ' Meta '
        /// <summary>
        /// Each entry records the C# and XML names, the value type, the access type, optional
        /// length bounds, an optional pattern and the allowed constant values, if any.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta MntrMeta = new AciPropertyMeta("Mntr", "mntr", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0u,512u,null, new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.Naming,null,null,@"[\-\.:_a-zA-Z0-9]{1,16}", new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0u,512u,null, new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta ProtMeta = new AciPropertyMeta("Prot", "prot", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,0u,512u,null, new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0u,256u,null, new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295" }) ;
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null, new string[] {  }, new string[] {"0-4294967295" }) ;

        /// <summary>
        /// The rn pattern "LBCfg-{name}" matches MakeRn, and the property list covers all ten
        /// properties described above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvOrchsLBCfg", "fvOrchsLBCfg", "LBCfg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, MntrMeta, ModTsMeta, NameMeta, PortMeta, ProtMeta, RnMeta, StatusMeta, UidMeta });
        #endregion


        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// For example, the name "lb1" yields "LBCfg-lb1". A null name yields "LBCfg-", because
        /// string.Format writes null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"LBCfg-{0}", name);
        }

        /// <summary>
        /// Always returns the literal "None", whatever state the object is in.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }

        private string childAction;
        private string lcOwn;
        private string mntr;
        private string modTs;
        private string name;
        private string port;
        private string prot;
        private ushort uid;
        /// <summary>
        /// Bits 4 to 7 mark the writable properties, leaving bits 0 to 3 for the dn, rn, status and
        /// extra-property flags that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0_MNTR = (uint)1u<<4;
        private const uint FLD_MASK0_NAME = (uint)1u<<5;
        private const uint FLD_MASK0_PORT = (uint)1u<<6;
        private const uint FLD_MASK0_PROT = (uint)1u<<7;
        private const uint FLD_MASK0 =
              0x0Fu
            | FLD_MASK0_MNTR
            | FLD_MASK0_NAME
            | FLD_MASK0_PORT
            | FLD_MASK0_PROT
        ;

        private static System.Collections.Generic.Dictionary<String, int> propertyIndex = null;
    }
}
