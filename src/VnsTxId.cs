/*
 * Holds a read-only record of two transaction counters, ackedTxId and currentTxId, and converts it
 * to and from XML. LoadFromXml parses attributes into private fields, puts unknown or unparsable
 * attributes into xtraProperty, and recursively loads child elements through ClassFactory;
 * WriteXml writes them back. No property has a setter, so within this class only MarkDirty changes
 * dirtyMask0. Every attribute is written only when the option is All. The static meta fields
 * describe each attribute and declare the class output-only.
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
    /// Service Graph Transaction ID. 
    /// Transaction ID mo to track that each TxId sent to SSM has been completed.
    /// </summary>
    public class VnsTxId : ManagedObject
    {
        private uint ackedTxId;
        private string childAction;
        private uint currentTxId;
        private string lcOwn;
        private string modTs;


        /// <summary>
        /// 15 sets bits 0 through 3. WriteXml here tests no individual bits, so in Dirty mode the
        /// mask matters only through IsDirty, which decides whether the element and its children
        /// are written.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public VnsTxId() 
        {
        }
        
        public VnsTxId(ManagedObject pMo) 
        {
            // The parent is assigned before this object is added to the parent's children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public uint AckedTxId
        {
            get
            {
                return ackedTxId;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public uint CurrentTxId
        {
            get
            {
                return currentTxId;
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

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsTxId", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing: no start tag and no children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is gated on All. With Dirty or any other option the element is
            // written with no attributes, only its children. Extra properties from xtraProperty
            // are never written here.
            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes the uint in culture-invariant decimal, so 42 becomes "42".
                w.WriteAttributeString("ackedTxId", XmlConvert.ToString(ackedTxId));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTxId", XmlConvert.ToString(currentTxId));
            }
            if (option == WriteXmlOption.All)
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty, it is taken from dn after the last '/' that is outside square
                // brackets. For example, "uni/tn-a/txId" gives "txId".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before moving through the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool empty = r.IsEmptyElement;

            SetHandle(Acihandle);
            
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {
                        // A value that is not a valid unsigned 32-bit number throws, and the catch
                        // keeps it as an extra property. currentTxId works the same way.
                        case "ackedTxId":
                            { ackedTxId = XmlConvert.ToUInt32(r.Value); break; }
                        case "childAction":
                            { childAction = r.Value; break; }
                        case "currentTxId":
                            { currentTxId = XmlConvert.ToUInt32(r.Value); break; }
                        case "dn":
                            { dn = r.Value; break; }
                        case "lcOwn":
                            { lcOwn = r.Value; break; }
                        case "modTs":
                            { modTs = r.Value; break; }
                        // dn must have been read earlier for rn to be derived. If dn comes later
                        // in the element, rn stays empty.
                        case "rn":
                            { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
                        case "status":
                            { status = r.Value; break; }
                        default:
                            {
                                // If Add throws, for example on a key that is already present, the
                                // catch overwrites that entry instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // This catch handles parse failures and failed Adds by storing the raw string
                    // under the attribute name with its first character upper-cased.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty)
            {
                return;
            }

            // Each child loads its own subtree, including its end tag, so the first EndElement
            // reached here closes this element.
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

        /// <summary>
        /// Lists the same three privileges passed to Meta below. These are two separate arrays, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = {
                                "admin",
                                "nw-svc-device",
                                "nw-svc-policy",
                            };

        public static readonly AciPropertyMeta AckedTxIdMeta = new AciPropertyMeta("AckedTxId", "ackedTxId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta CurrentTxIdMeta = new AciPropertyMeta("CurrentTxId", "currentTxId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  },  new string[] { @"0-4294967295" }  );

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  },  new string[] { @"0-4294967295" }  );

        /// <summary>
        /// The rn format is the fixed "txId" with no property in it, so every instance has the same
        /// relative name under its parent.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxId", "vnsTxId", "txId", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] { AckedTxIdMeta, CurrentTxIdMeta, DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta });

        public string MakePDn()
        {
            // string.Format with no arguments returns its format string, so this always returns
            // "None".
            return string.Format("None");
        }
    }

}
