/*
 * Converts one XML element, with everything nested in it, into an object and back again. The
 * object holds string fields (childAction, lcOwn, modTs, tCl, tDn) plus the inherited dn, rn and
 * status. LoadFromXml fills these fields from attributes and keeps unknown attributes in
 * xtraProperty. For each nested element it builds a child through ClassFactory and recurses into
 * it. WriteXml emits the same attributes and then the children through childWriteXml. When rn is
 * empty but dn is set, both paths derive rn from dn. The static meta fields are descriptive data
 * that nothing in this class reads.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class VnsRtAbsConnectionConns : ManagedObject
    { 
        public VnsRtAbsConnectionConns()
        {
        }

        /// <summary>
        /// Links the object under pMo: the parent is recorded first, then pMo registers this object
        /// as its child. A null pMo fails at the AddManagedObject call.
        /// </summary>
        public VnsRtAbsConnectionConns(ManagedObject pMo)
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
        /// MarkDirty assigns this mask rather than OR-ing it in, so dirtyMask0 ends with exactly
        /// its four low bits set and any higher bits cleared.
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

        /// <summary>
        /// Fixes the element name to vnsRtAbsConnectionConns. Callers needing another name use the
        /// overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vnsRtAbsConnectionConns", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, and neither do its children.
            if (option == WriteXmlOption.Dirty && IsDirty()==false)
            {
                return;
            }

            // Every attribute below is guarded by option == All. Any other option, such as Dirty
            // on a dirty object, yields a bare element that still contains its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // If rn is empty and dn is set, rn comes from dn. The regex removes the longest prefix
            // ending in a slash that lies outside square brackets, with the balancing group d
            // tracking bracket depth. For dn "a/b-x/c-[p/q]" it removes "a/b-x/", leaving
            // "c-[p/q]".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children are written after all attributes and before the end tag, so they sit inside
            // this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
			// Captured before moving to attributes, because on an attribute node IsEmptyElement
			// reports false. A self-closing element must return before the read loop, or that loop
			// would take following siblings as children.
			bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored even when null and is passed to every child load.
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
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
                            // The dn-derived fallback works only if the dn attribute came earlier
                            // in this element. WriteXml writes dn before rn, so its own output
                            // meets that.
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
                            // Unrecognized attributes are kept under the key
                            // Utils.FirstCharUpper(r.Name).
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If any step in the switch throws, the value is stored in xtraProperty
                    // through the indexer instead, so one bad attribute does not abort the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			if (isEmptyElement)
				return;
			// Each nested element is consumed by its own recursive LoadFromXml, so the first
			// EndElement seen here is this element's closing tag. Text and whitespace nodes are
			// skipped.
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
				// The child is added to child before its own attributes and descendants are
				// loaded.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
}

/// <summary>
/// Always returns the literal "None". The format string has no placeholders.
/// </summary>
public string MakePDn()
        {
             return string.Format("None");
        }
        /// <summary>
        /// A single empty string, the same list that is passed to Meta.
        /// </summary>
        public static string [] AccessPrivilege = new string [] { "" };
        /// <summary>
        /// Each property descriptor gives a name, an attribute name, a type, a version and an
        /// access kind. DnMeta, RnMeta and TDnMeta pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern admits a four-digit year, month 01–12, day 00–31 and 24-hour time with
        /// seconds. It also allows an optional three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property here. Its pattern admits up to three of created, modified
        /// and deleted, joined by commas, as in "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsAbsConnection" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists seven property descriptors; childAction has none. The third argument is a fixed rn
        /// with no placeholder, and the class has no MakeRn of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtAbsConnectionConns", "vnsRtAbsConnectionConns", "rtAbsConnectionConns", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                    new string[] { ""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
