/*
 * Converts one transaction-update managed object to and from XML. LoadFromXml copies element
 * attributes into private fields, puts unrecognised or unparsable attributes into xtraProperty,
 * and builds child objects through ClassFactory. WriteXml writes them back in one of two ways:
 * every attribute, or in Dirty mode only those whose bit is set in dirtyMask0. TDn is the only
 * property with a setter and is the naming value, because its setter sets a dirty bit and MakeRn
 * builds the relative name from it. The static AciPropertyMeta and AciMoMeta fields describe each
 * attribute and the class to the shared ManagedObject code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    ///<summary>
    /// Transaction Update. 
    /// A mechanism to check whether the ASIC has received a configuration.
    /// </summary>
    public class VnsTransactionUpdate : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tDn;
        private uint transaction;
        private ushort uid;

        /// <summary>
        /// Bit 4 (value 16) of dirtyMask0. WriteXml checks bits 1, 2, 4 and 8 for dn, rn, status
        /// and the extra properties, and this bit for tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = (uint)1u << 4;

        /// <summary>
        /// 31 is bits 0 through 4, which covers all five dirty flags that WriteXml tests. MarkDirty
        /// therefore makes every dirty-gated attribute appear in a Dirty write.
        /// </summary>
        private const uint FLD_MASK0 = (uint)31u;

        public VnsTransactionUpdate() 
        {
        }
        
        public VnsTransactionUpdate(ManagedObject pMo) 
        {
            // The parent is assigned before this object is added to the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public VnsTransactionUpdate(ManagedObject pMo, string tDn) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);

            this.TDn = tDn;
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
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

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        [Required]
        public string TDn
        {
            get
            {
                return tDn;
            }
            set 
            { 
                // The bit is set on every assignment, even if the value is unchanged or null, so
                // any write to TDn puts tDn into the next Dirty output.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public uint Transaction
        {
            get
            {
                return transaction;
            }
        }

        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTransactionUpdate", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all: no start tag, no attributes and
            // no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // childAction, lcOwn, modTs, transaction and uid are written only in All mode. dn, rn,
            // status and tDn are written in every mode except Dirty, where each needs its own bit
            // in dirtyMask0.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)1u) != 0)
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)2u) != 0)
            {
                // When rn is empty, it is derived from dn by removing everything up to the last
                // '/' that is outside square brackets. For example, "uni/tn-a/healthUpd-[x/y]"
                // gives "healthUpd-[x/y]", because the '/' inside the brackets is not counted.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // A transaction value that failed to parse is kept in xtraProperty under "Transaction"
            // and is written by the extra-property loop. The typed attribute is skipped here so
            // the value is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Transaction"))
            {
                w.WriteAttributeString("transaction", XmlConvert.ToString(transaction));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extra properties share the single bit 8, so they are written together or not at
            // all; there is no tracking per key.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)8u) != 0)
            {
                foreach (string a in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(a), xtraProperty[a]);
                }
            }
            
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving through the attributes, because on an attribute node
            // XmlReader reports IsEmptyElement as false.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            { childAction = r.Value; break; }
                        case "dn":
                            { dn = r.Value; break; }
                        case "lcOwn":
                            { lcOwn = r.Value; break; }
                        case "modTs":
                            { modTs = r.Value; break; }
                        // rn can only be derived from dn if dn was read earlier. If the dn
                        // attribute comes after rn in the element, rn keeps the empty value.
                        case "rn":
                            { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
                        case "status":
                            { status = r.Value; break; }
                        case "tDn":
                            { tDn = r.Value; break; }
                        // A value that is not a valid unsigned 32-bit number throws here, and the
                        // catch stores it as an extra property instead. uid works the same way
                        // with a 16-bit range.
                        case "transaction":
                            { transaction = XmlConvert.ToUInt32(r.Value); break; }
                        case "uid":
                            { uid = XmlConvert.ToUInt16(r.Value); break; }
                        default:
                            {
                                // If Add throws, for example because the key is already present,
                                // the catch overwrites the entry through the indexer.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty)
            {
                return;
            }

            // Each child element is created by its tag name, added, and then loads its own
            // subtree, including its end tag. The first EndElement this loop sees therefore
            // belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        public static string[] AccessPrivilege = {
                                "admin",
                            };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295" }   );

        public static readonly AciPropertyMeta TransactionMeta = new AciPropertyMeta("Transaction", "transaction", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        /// <summary>
        /// The rn format names TDn, which is the property marked with Naming access, and MakeRn
        /// fills it the same way.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTransactionUpdate", "vnsTransactionUpdate", "healthUpd-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TDnMeta, TransactionMeta, UidMeta });

        public override string MakeRn()
        {
            // For example, a tDn of "uni/tn-a" gives "healthUpd-[uni/tn-a]". A null tDn gives
            // "healthUpd-[]".
            return string.Format("healthUpd-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // string.Format with no arguments returns its format string, so this always returns
            // the literal "None".
            return string.Format("None");
        }
    }

}
