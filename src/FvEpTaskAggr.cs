/*
 * Holds a read-only aggregated endpoint task record, named by aggrDn and a transaction id, and
 * moves it to and from XML. No property has a setter, so values come only from LoadFromXml or from
 * the constructor that takes aggrDn. WriteXml emits attributes only under WriteXmlOption.All, so a
 * Dirty or other write produces an element without attributes, followed by children. MakeRn builds
 * the relative name from aggrDn in brackets and txId, and MakePDn returns the fixed parent
 * aggrCont.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class FvEpTaskAggr : ManagedObject
    {
        private string aggrDn;
        private string childAction;
        private string epCount;
        private string lcOwn;
        private string modTs;
        private ulong txId;
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// 15 sets only the base bits 1, 2, 4 and 8; there are no per-field bits because no
        /// property here can be changed.
        /// </summary>
        private const uint FLD_MASK0 = 15U;	

        private static Dictionary<string, int> propertyIndex;

        public FvEpTaskAggr() 
        {
        }
        public FvEpTaskAggr(ManagedObject pMo)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This is the only way to give aggrDn a value outside LoadFromXml; txId keeps its default
        /// 0 until XML supplies one, and that 0 then appears in MakeRn.
        /// </summary>
        public FvEpTaskAggr(ManagedObject pMo, string aggrDn)
        {
           SetParentManagedObject(pMo);
           pMo.AddManagedObject(this);
           this.aggrDn = aggrDn;
        }
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string AggrDn
        {
            get
            {
                return aggrDn;
            }
        }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string EpCount
        {
            get
            {
                return epCount;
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

        public ulong TxId
        {
            get
            {
                return txId;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvEpTaskAggr", option);
        }

        /// <summary>
        /// Every attribute, including dn, rn and status, is written only under All, and this method
        /// never writes xtraProperty entries, even though LoadFromXml collects them.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("aggrDn", aggrDn);
            }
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
                w.WriteAttributeString("epCount", epCount);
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
                // Example: dn "aggrCont/aggr-[uni/tn-a]-7" gives "aggr-[uni/tn-a]-7"; the slash
                // inside the brackets cannot end the match because a bracket is still open there.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString writes the ulong as plain invariant digits, the form that
                // XmlConvert.ToUInt64 reads back.
                w.WriteAttributeString("txId", XmlConvert.ToString(txId));
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r , AciHandle Acihandle = null)
        {
            // Read before moving to attributes, because on an attribute node IsEmptyElement
            // reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Unknown or repeated attributes, and a txId that XmlConvert.ToUInt64 rejects, end
                // up in xtraProperty as raw strings; a rejected txId leaves the field at its
                // earlier value.
                try {
                    switch (r.Name)
                    {
                        case "aggrDn" :
                            aggrDn = r.Value;
                            break;
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "epCount" :
                            epCount = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "rn" :
                            // As in other objects, an empty rn can be filled from dn only if the
                            // dn attribute was read first.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "txId" :
                            txId = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
               }catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
               }
            }
            
            if(isEmpty)
            {
               return;
            }

            // Each child element is created by ClassFactory and loads itself; the first EndElement
            // seen here is taken as this element's close, and non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase aciObj = ClassFactory.CreateObject(r.Name);
                child.Add(aciObj);
                aciObj.LoadFromXml(r , Acihandle);
            }
            return;
        }
        /// <summary>
        /// Example: aggrDn "uni/tn-a" and txId 42 give "aggr-[uni/tn-a]-42"; the brackets keep the
        /// slashes inside aggrDn from being read as dn separators.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("aggr-[{0}]-{1}",  aggrDn, txId.ToString());
        }

        public string MakePDn() 
        {
            return string.Format("aggrCont");
        }

    	public static readonly AciPropertyMeta AggrDnMeta = new AciPropertyMeta("AggrDn", "aggrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta EpCountMeta = new AciPropertyMeta("EpCount", "epCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
    	public static readonly AciPropertyMeta TxIdMeta = new AciPropertyMeta("TxId", "txId", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

    	/// <summary>
    	/// The rn template aggr-{[AggrDn]}-{txId} has the same shape MakeRn builds, and OutputOnly
    	/// matches a class with no setters.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("FvEpTaskAggr", "fvEpTaskAggr", "aggr-{[AggrDn]}-{txId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultInst" }, new string[] { "admin" }, new AciPropertyMeta[] { AggrDnMeta, DnMeta, EpCountMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TxIdMeta });
    }
    
}
