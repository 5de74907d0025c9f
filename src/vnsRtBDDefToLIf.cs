/*
 * Reads a single XML element with its nested elements into this object, and can write the object
 * back out. Its string fields (childAction, lcOwn, modTs, tCl, tDn) are joined by the inherited
 * dn, rn and status. tDn doubles as the naming value: MakeRn embeds it in square brackets, and
 * Meta's rn pattern carries the same placeholder. Loading reads attributes, files unknown ones in
 * xtraProperty, and recurses into nested elements built by ClassFactory. Writing emits the
 * attributes and then the children through childWriteXml. Both paths fill an empty rn from dn
 * while ignoring slashes inside brackets, so a bracketed tDn stays whole.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///Logical interface association
    /// </summary>
    public class VnsRtBDDefToLIf : ManagedObject
    { 
        public VnsRtBDDefToLIf()
        {
        }

        /// <summary>
        /// Sets the parent link and then registers with pMo. pMo must be non-null, since it is
        /// dereferenced.
        /// </summary>
        public VnsRtBDDefToLIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Like the constructor above, but also stores the naming value tDn, which MakeRn needs to
        /// build a meaningful rn.
        /// </summary>
        public VnsRtBDDefToLIf(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// MarkDirty assigns this four-low-bit mask outright, so any higher bits in dirtyMask0 are
        /// cleared.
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
            // Uses the element name vnsRtBDDefToLIf. Other names go through the overload below.
            WriteXml(w, "vnsRtBDDefToLIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode on a clean object returns before anything, children included, is written.
            if (option == WriteXmlOption.Dirty && IsDirty()==false)
            {
                return;
            }

            // Each attribute is written only for option == All. Other options produce an
            // attribute-less element that still wraps its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // Derives rn when it is empty and dn is set. The regex drops the longest prefix ending
            // in a slash at bracket depth zero. For dn "x/y-z/rtBDDefToLIf-[a/b]" the result is
            // "rtBDDefToLIf-[a/b]", the same shape MakeRn builds from tDn "a/b".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && string.IsNullOrEmpty(dn) == false ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            childWriteXml(w, option);
            // Ends the element after the children, so they are enclosed by it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
			// Taken before the attribute walk, because IsEmptyElement is false on attribute nodes.
			// A self-closing element returns before the read loop, which would otherwise swallow
			// later siblings.
			bool isEmptyElement = r.IsEmptyElement;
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
                            // Works only if dn appeared before rn in the element. WriteXml writes
                            // dn first, so round-tripped output qualifies.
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
                            // Unknown attributes are stored under Utils.FirstCharUpper(r.Name).
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If the switch throws for any attribute, its value is stored through the
                    // indexer instead, and loading continues with the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			if (isEmptyElement)
				return;
			// Nested elements load their full subtrees recursively, so the first EndElement met
			// here closes this element. Non-element nodes are ignored.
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
				// The child joins child before loading its own attributes and descendants.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
}

/// <summary>
/// Wraps tDn in brackets after the fixed prefix. tDn "a/b" gives "rtBDDefToLIf-[a/b]", and a null
/// tDn gives "rtBDDefToLIf-[]".
/// </summary>
public override string MakeRn()
        {
             return string.Format("rtBDDefToLIf-[{0}]",tDn);
        }

        /// <summary>
        /// Returns the constant "None"; no field is used.
        /// </summary>
        public string MakePDn()
        {
             return string.Format("None");
        }
        /// <summary>
        /// Two privilege names, repeated verbatim in Meta.
        /// </summary>
        public static string [] AccessPrivilege = new string [] { "admin","nw-svc-device" };
        /// <summary>
        /// Each descriptor gives name, attribute name, type, version and access kind. Only dn, rn
        /// and tDn supply 0 and 256 in place of null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern takes year-month-day, then T, then hour:minute:second, with an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The single ReadWrite property. It accepts up to three comma-separated values drawn from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsBDDef" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is marked Naming, matching its use in MakeRn and in the {[TDn]} placeholder of
        /// Meta's rn pattern.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta lists seven property descriptors, with no entry for childAction. Its rn pattern
        /// "rtBDDefToLIf-{[TDn]}" corresponds to the string MakeRn formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtBDDefToLIf", "vnsRtBDDefToLIf", "rtBDDefToLIf-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
                                    new string[] { "admin","nw-svc-device" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
