/*
 * Holds a read-only IS-IS LSP generation record as a managed object. It keeps interval, ownership
 * and timestamp values as strings, writes them out as XML and reads them back in. Loading copies
 * known attributes into fields and files unknown ones as extra properties. It then walks the child
 * elements, creating each one by element name and letting it load its own subtree. Writing emits
 * attributes only with the All option, while Dirty skips the whole element unless the object is
 * dirty. Static metadata describes the class's properties, value ranges and access privileges.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{

    public class IsisLspGen : ManagedObject
    {
        // default constructor

        public IsisLspGen()
        {
        }

        // pMo = Parent Managed Object

        public IsisLspGen(ManagedObject pMo)
        {
            // Links the object both ways: the parent reference is set first, then the object adds
            // itself to the parent.
            SetParentManagedObject(pMo);
            (pMo).AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Overwrites the mask instead of OR-ing into it, so every bit in FLD_MASK0 ends up
            // set.
            dirtyMask0 = FLD_MASK0;

        }

        // Declarations 

        private string childAction;
        private string initIntvl;
        private string lcOwn;
        private string maxIntvl;
        private string modTs;
        private string secIntvl;
        /// <summary>
        /// 0xF sets the four low bits; MarkDirty uses it as the full dirty mask.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xFu;

        public static String[] AccessPrivilege = {
			"access-protocol-l3",
			"admin",
			"fabric-protocol-l3",
			"tenant-ext-protocol-l3",
			"tenant-protocol-l3"
		};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The three interval properties share the range "50-120000" and name "defaultValue" as
        /// their only special value.
        /// </summary>
        public static readonly AciPropertyMeta InitIntvlMeta = new AciPropertyMeta("InitIntvl", "initIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta MaxIntvlMeta = new AciPropertyMeta("MaxIntvl", "maxIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" });

        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, hour 00-23 and minutes
        /// and seconds 00-59. It also allows optional three-digit fractional seconds and an
        /// optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta SecIntvlMeta = new AciPropertyMeta("SecIntvl", "secIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "50-120000" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        /// <summary>
        /// Lists the same five privileges as AccessPrivilege and registers the eight property
        /// metas, with OutputOnly access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisLspGen", "isisLspGen", "lspgen", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DnMeta, InitIntvlMeta, LcOwnMeta, MaxIntvlMeta, ModTsMeta, RnMeta, SecIntvlMeta, StatusMeta });

        private static Dictionary<string, int> propertyIndex;



        // Attribute of classes.

        protected internal string ChildAction { get => childAction; }

        public string InitIntvl { get => initIntvl; }

        public string LcOwn { get => lcOwn; }

        public string MaxIntvl { get => maxIntvl; }

        public string ModTs { get => modTs; }

        public string SecIntvl { get => secIntvl; }

        // Childs

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is not an AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "isisLspGen" as the element name, matching the second name given in Meta.
            WriteXml(w, "isisLspGen", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            // In Dirty mode a clean object writes nothing, not even an empty element, so its
            // children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            {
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
                    w.WriteAttributeString("initIntvl", initIntvl);

                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("lcOwn", lcOwn);

                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("maxIntvl", maxIntvl);

                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("modTs", modTs);

                }
                if (option == WriteXmlOption.All)
                {
                    // When rn is empty but dn is set, rn is derived from dn. The regex uses a
                    // balancing group to track bracket depth, then removes the longest prefix that
                    // ends in a '/' at depth zero. For dn "uni/tn-a/ctx-[x/y]", the prefix up to
                    // "ctx-[x/" fails because depth is 1, so "uni/tn-a/" is removed and the result
                    // is "ctx-[x/y]".
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("secIntvl", secIntvl);

                }
                if (option == WriteXmlOption.All)
                {
                    w.WriteAttributeString("status", status);

                }
            }
            // Children are written inside this element after its attributes, in both All and Dirty
            // modes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured before moving onto the attributes, because once the
            // reader sits on an attribute node this property no longer describes the element.
            var c = r.IsEmptyElement;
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
                        case "initIntvl":
                            this.initIntvl = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "maxIntvl":
                            this.maxIntvl = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn only works if the dn attribute was read earlier;
                            // if rn comes first, dn may still be null and an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "secIntvl":
                            this.secIntvl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Add throws on a duplicate key, for example a repeated name after the
                            // first letter is capitalized; the catch then overwrites the entry
                            // through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure in a known case files the attribute as an extra property instead
                    // of aborting the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the parent's following nodes.
            if (c)
                return;

            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own subtree, so the first EndElement seen
                // here closes this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is created from the element name and added to the list before it loads
                // its own attributes and descendants.
                AciBase child_mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(child_mo);

                child_mo.LoadFromXml(r, Acihandle);

            }

        }
        public string MakePDn()
        {
    			// Returns the literal "None" whatever the object's state.
    			return String.Format(@"None");
        }
    }
}
