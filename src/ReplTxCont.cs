/*
 * Holds one managed object named by a transaction number and converts it between XML attributes
 * and fields. LoadFromXml reads the attributes, keeps unknown or failed ones in xtraProperty, and
 * then creates and loads each child element through ClassFactory. WriteXml emits the attributes
 * under "replTxCont" and delegates the children to childWriteXml. MakeRn builds the relative name
 * from txId alone, and Meta gathers the property descriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Apart from the inherited dn, rn and status, the fields can only be read from outside. Within
    /// the shown code, only LoadFromXml assigns them.
    /// </summary>
    public class ReplTxCont : ManagedObject
    {
        /// <summary>
        /// The value that MarkDirty places in dirtyMask0, with the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private ulong txId;
        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public ReplTxCont()
        {
        }

        /// <summary>
        /// Sets pMo as the parent before adding this object to pMo's children. A null pMo throws at
        /// AddManagedObject.
        /// </summary>
        public ReplTxCont(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 instead of merging bits into it.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public ulong TxId
        {
            get
            {
                return this.txId;
            }
        }

        /// <summary>
        /// Adds mo as a child but does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "replTxCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // An object that is not dirty, written with Dirty, produces no output, and its
            // children are skipped as well.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so a dirty object written with Dirty gets the
            // element and its children with no attributes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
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
                // With rn empty and dn set, the rn attribute is dn with everything up to its last
                // slash outside brackets removed. For example, "a/b/tx-42" gives "tx-42".
                w.WriteAttributeString("rn",((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                // Written through XmlConvert, so the digits are produced the same way in any
                // culture.
                w.WriteAttributeString("txId", XmlConvert.ToString(txId));
            }
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element, because moving onto attributes
            // changes what IsEmptyElement reports.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                { 
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "rn":
                            // The value can be derived from dn only if dn was read first, because
                            // attributes are handled in document order.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "txId":
                            // A value such as "-1" or a non-numeric string makes
                            // XmlConvert.ToUInt64 throw. The text is then kept under "TxId" and
                            // txId is left unchanged.
                            this.txId = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch(Exception exp)
                {
                    // Catches parse failures and any exception from Add, and stores the raw
                    // attribute text through the indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // No child loop runs for a self-closing element, so the reader does not move past it.
            if (isEmptyElement) return;
            // Children load recursively and each one consumes its own end tag, so the first
            // EndElement met here belongs to this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child is listed before it loads, so a load that throws still leaves it in
                // the list.
                AciBase aciObject = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(aciObject);
                aciObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A txId of 42 gives "tx-42", which matches the "tx-{txId}" pattern given to Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("tx-{0}", txId.ToString());
        }
        
        public string MakePDn()
        { 
             // Returns the constant "rcont", because there are no placeholders for Format to fill.
             return string.Format("rcont");
         }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Allows up to three comma-joined words from created, modified and deleted, and also
        /// matches empty text.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The one Naming property, and the only input to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Has to follow the property metas, since static fields initialize in text order. Unlike
        /// ReplSenderState, its sixth argument names "ReplDelObj".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ReplTxCont", "replTxCont", "tx-{txId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"ReplDelObj"}, new string[]{"admin"},new AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta });
    }
}
