/*
 * Models a relnRelnResolveRespArgs managed object that holds resolver response fields (found,
 * lcOwn, modTs, resolverDn) and converts to and from XML. LoadFromXml copies known attributes into
 * private fields, sends unknown or failing ones to xtraProperty, and then builds child objects
 * recursively through ClassFactory. WriteXml emits the same attributes in alphabetical order, then
 * the children. The relative name is built from resolverDn as rresp-[resolverDn], and an empty rn
 * is cut from dn. Static metadata describes each property and the class as a whole.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml;
    using System.ComponentModel.DataAnnotations;
    using System.Web;

    public class RelnRelnResolveRespArgs : ManagedObject
    {
        private string childAction;
        private string found;
        private string lcOwn;
        private string modTs;
        private string resolverDn;
        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 (15 is binary 1111); MarkDirty sets all four at once.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> propertyIndex;

        public RelnRelnResolveRespArgs()
        {
        }

        /// <summary>
        /// Links both ways: pMo becomes the parent, and this object is added to pMo's managed
        /// objects.
        /// </summary>
        public RelnRelnResolveRespArgs(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// resolverDn has no setter, so this constructor and LoadFromXml are the only places that
        /// assign it.
        /// </summary>
        public RelnRelnResolveRespArgs(ManagedObject pMo, string resolverDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.resolverDn = resolverDn;
        }

        /// <summary>
        /// Assigns dirtyMask0 rather than OR-ing into it, so any higher bit is cleared. No
        /// attribute write in this class tests these bits; under Dirty, WriteXml only asks IsDirty
        /// whether to emit the element.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Found
        {
            get
            {
                return this.found;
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

        public string ResolverDn
        {
            get
            {
                return this.resolverDn;
            }
        }

        /// <summary>
        /// Only appends to the child list; unlike the parent-taking constructors, it does not
        /// record this object as mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "relnRelnResolveRespArgs", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, an object for which IsDirty is false writes nothing at all, not even an
            // empty element, and its children are not visited.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is gated on All, so under Dirty the element is written bare, with
            // only its children inside.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("found", this.found);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("resolverDn", this.resolverDn);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is cut from dn by removing everything up to
                // and including the last slash outside square brackets. Group d counts open
                // brackets, and the conditional rejects a slash while any bracket is still open.
                // For dn uni/tn-a/rresp-[uni/x/y] the result is rresp-[uni/x/y].
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written inside this element, after its attributes, using the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because XmlReader reports IsEmptyElement as
            // false while it is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "found":
                        this.found = r.Value;
                        break;

                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;

                    case "modTs":
                        this.modTs = r.Value;
                        break;

                    case "resolverDn":
                        this.resolverDn = r.Value;
                        break;

                    case "rn":
                        // Derivation only works when dn was read earlier in the attribute list.
                        // Otherwise dn is still null, and an empty rn stays empty.
                        this.rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    default:
                        // Attributes with no matching field are kept under the name passed through
                        // Utils.FirstCharUpper. This class's WriteXml never writes them back.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                } catch {
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                return;
            }

            // The first EndElement met at this level is this element's own closing tag. This holds
            // as long as each child's LoadFromXml stops on its own end tag, as this one does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class. The child is listed before it loads, and it
                // receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn()
        {
            // The brackets keep slashes inside resolverDn within one rn, which the dn-to-rn regex
            // depends on. For example, resolverDn uni/tn-a gives rresp-[uni/tn-a], and a null
            // resolverDn gives rresp-[].
            return string.Format("rresp-[{0}]",this.resolverDn);
        }

        public string MakePDn()
        {
            // Always returns the empty string.
            return string.Format("");
        }

        /// <summary>
        /// The same single privilege, admin, that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        // Property metadata

        public static readonly AciPropertyMeta DnMeta       = new AciPropertyMeta("Dn",       "dn",       typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FoundMeta    = new AciPropertyMeta("Found",    "found",    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      null, new string[]{"defaultValue","false","no","true","yes"},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta    = new AciPropertyMeta("LcOwn",    "lcOwn",    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts year-month-day, a T, then hour:minute:second, with an optional three-digit
        /// fraction and an optional +hh:mm offset; never is among the listed values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta    = new AciPropertyMeta("ModTs",    "modTs",    typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  null,      null,      "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"},new string[]{"0-4294967295"});
        /// <summary>
        /// ResolverDn is the only Naming property, matching the rresp-{[ResolverDn]} pattern in
        /// Meta and the output of MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta ResolverDnMeta = new AciPropertyMeta("ResolverDn", "resolverDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta       = new AciPropertyMeta("Rn",       "rn",       typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,  (uint?)0U, (uint?)256U,null, new string[]{},new string[]{"0-4294967295"});
        /// <summary>
        /// Status accepts up to three of created, modified and deleted joined by commas, such as
        /// created,modified. It is the only ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta   = new AciPropertyMeta("Status",   "status",   typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null,      null,      "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{},new string[]{"0-4294967295"});

        /// <summary>
        /// Lists the seven property metas and marks the class OutputOnly, with admin as its
        /// privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RelnRelnResolveRespArgs", "relnRelnResolveRespArgs", "rresp-{[ResolverDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, FoundMeta, LcOwnMeta, ModTsMeta, ResolverDnMeta, RnMeta, StatusMeta});
    }
}
