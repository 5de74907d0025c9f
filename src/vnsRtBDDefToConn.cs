/*
 * Reads one XML element into an object and writes that object back as XML. The object's string
 * fields (childAction, lcOwn, modTs, tCl, tDn) sit beside the inherited dn, rn and status. Loading
 * walks the attributes, sends names it does not know into xtraProperty, then creates a child for
 * each nested element through ClassFactory and lets that child load itself. Writing mirrors this:
 * attributes first, then children through childWriteXml. An empty rn is filled from the last
 * bracket-aware segment of dn on both paths.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///A representation of the source MO in a subtree
    /// </summary>
    public class VnsRtBDDefToConn : ManagedObject
    { 
        public VnsRtBDDefToConn()
        {
        }

        /// <summary>
        /// Records pMo as parent, then asks pMo to add this object. A null pMo throws at that
        /// second call.
        /// </summary>
        public VnsRtBDDefToConn(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty replaces dirtyMask0 with this value, setting the four low bits and clearing
        /// any others.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0b1111;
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

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name vnsRtBDDefToConn. The overload below accepts any name.
            WriteXml(w, "vnsRtBDDefToConn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode emits no element and skips its children.
            if (option == WriteXmlOption.Dirty && IsDirty()==false)
            {
                return;
            }

            // The attribute writes are all conditioned on option == All. Under any other option
            // the element is written without attributes, but childWriteXml still runs.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // With rn empty and dn present, the regex strips everything up to the last slash found
            // at bracket depth zero. For example, dn "p/q-r/s-[t/u]" gives rn "s-[t/u]", because
            // the slash inside the brackets is not a separator.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            // Closes this element after its children, which are already written inside it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
			// Must be read while the reader is still on the element. After MoveToNextAttribute it
			// would be false. Returning early for a self-closing element keeps the loop below from
			// consuming siblings.
			bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Known names assign fields directly, so a later duplicate of a known name
                    // overwrites the earlier value.
                    switch (r.Name)
                    {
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
                        case "rn" :
                            // An empty rn attribute is replaced from dn only when dn was already
                            // parsed from an earlier attribute. Otherwise the empty value is
                            // stored as is.
                            rn = (string.IsNullOrEmpty(r.Value) && string.IsNullOrEmpty(dn) == false) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tCl" :
                            tCl = r.Value;
                            break;
                        case "tDn" :
                            tDn = r.Value;
                            break;
                        default:
                            // Other attribute names go into xtraProperty, keyed by
                            // Utils.FirstCharUpper(r.Name).
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the switch ends up here, and the value is stored through
                    // the xtraProperty indexer rather than being lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			if (isEmptyElement)
				return;
			// Child loads consume their whole subtrees, so the EndElement that stops this loop
			// belongs to this element. If the input ends first, Read returns false and the loop
			// exits.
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
				// Builds the child from its element name, attaches it to child, then lets it read
				// its own attributes and content with the same handle.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
}

/// <summary>
/// Returns the fixed string "None" whatever the object's state.
/// </summary>
public string MakePDn()
        {
             return string.Format("None");
        }
        /// <summary>
        /// One empty entry, also passed as the privilege list in Meta.
        /// </summary>
        public static string [] AccessPrivilege = new string [] { "" };
        /// <summary>
        /// Property descriptors hold name, attribute name, type, version and access kind. Here 0
        /// and 256 appear only for dn, rn and tDn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern matches a date and time of the form year-month-day, then T, then
        /// hour:minute:second. An optional .nnn fraction and an optional +hh:mm suffix may follow.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status alone is ReadWrite. Its pattern takes comma-joined values from created, modified
        /// and deleted, at most three, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The allowed tCl constants include vnsBDDef, alongside defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsBDDef" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta bundles the seven property descriptors in order, and childAction is not among them.
        /// Its rn argument is the fixed text "rtBDDefToConn".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtBDDefToConn", "vnsRtBDDefToConn", "rtBDDefToConn", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                    new string[] { ""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
