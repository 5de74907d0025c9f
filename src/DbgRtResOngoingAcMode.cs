/*
 * Holds one object, marked OutputOnly in its metadata, that is filled from an XML element and can
 * write itself back out as XML. LoadFromXml copies known attributes into fields, passes unknown
 * ones to xtraProperty, then creates a child object for each nested element through ClassFactory
 * and lets it load itself. WriteXml emits the attributes in alphabetical order, followed by the
 * children. Within this class the private fields are assigned only by LoadFromXml, so every getter
 * returns null until a load has run.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;
 
namespace Calranex.Aci {
    public class DbgRtResOngoingAcMode : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 0xfu;
        public DbgRtResOngoingAcMode()
        {
        }
        /// <summary>
        /// Records pMo as parent, then registers this object with pMo. A null pMo cannot get
        /// through this constructor, because AddManagedObject is called on it.
        /// </summary>
        public DbgRtResOngoingAcMode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 (0xf, the four lowest bits) outright instead of OR-ing it in, so any
        /// bits of dirtyMask0 above those four are cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Only derived types and this assembly can read this value, yet WriteXml still emits it
        /// under the All option like any public attribute.
        /// </summary>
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
        public string TCl
        {
            get 
            {
                return tCl;
            }
        }
        public string TDn
        {
            get 
            {
                return tDn;
            }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo's runtime type is not an AciBase.
        /// A null mo passes the cast unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "dbgRtResOngoingAcMode", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an unchanged object writes nothing. Under Dirty with a dirty object,
            // the element is still written, but every attribute below is gated on All, so it holds
            // only what childWriteXml adds.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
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
                // When rn is empty but dn is set, the relative name is derived from dn without
                // being stored. The balancing group counts square brackets, and the match strips
                // everything up to the last slash outside brackets. So
                // uni/fabric/ogmode/rtresOngoingAcMode-[topology/pod-1] yields
                // rtresOngoingAcMode-[topology/pod-1].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            // Children are written only after the last attribute, because an XmlWriter cannot add
            // attributes to an element once its content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto
            // attribute nodes, where it no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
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
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "rn":
                        // Attributes arrive in document order, so rn can be derived from dn only
                        // if dn came earlier. Otherwise an empty rn stays empty.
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
                        // If this Add call throws, the catch below stores the value through the
                        // indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A failing assignment falls back to storing the raw string.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
            {
                return;
            }
            // Each pass reads one node. An EndElement ends the load, and text or other non-element
            // nodes are skipped. Each child element is created from its name, added to child, and
            // then loads itself with the same handle.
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
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// string.Format with no arguments and no braces returns its text unchanged, so the parent
        /// DN is always uni/fabric/ogmode.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric/ogmode");
        }
        /// <summary>
        /// Lists the same privilege names as Meta but is a separate, writable array, so changing
        /// one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = { "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status values are up to three of created, modified and deleted joined by commas, for
        /// example created,modified. The pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,  new string[]{ "defaultValue","fabricInst","unspecified" }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Static initializers run in text order, so Meta must stay below the property metas it
        /// lists, or it would capture null references.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgRtResOngoingAcMode", "dbgRtResOngoingAcMode", "rtresOngoingAcMode", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops" }, new AciPropertyMeta[]{  DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
