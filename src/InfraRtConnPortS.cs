/*
 * Holds the attributes of one managed object of class infraRtConnPortS and converts it to and from
 * XML, with its relative name built from tDn. An instance is either created empty and filled by
 * LoadFromXml, or attached to a parent by a constructor. LoadFromXml copies known attributes into
 * private fields, keeps unknown ones in xtraProperty and recurses into child elements made by
 * ClassFactory. WriteXml writes the same attributes and then the children.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System;

namespace Calranex.Aci
{
    public class InfraRtConnPortS: ManagedObject
    {
        public InfraRtConnPortS()
        {
        }

        /// <summary>
        /// Links in both directions: the parent is recorded on this object and this object is added
        /// to the parent; tDn stays null, so MakeRn would give rtconnPortS-[].
        /// </summary>
        public InfraRtConnPortS(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Same two-way linking, then tDn is stored as the naming value that MakeRn puts inside the
        /// brackets.
        /// </summary>
        public InfraRtConnPortS(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 15, binary 1111, setting its four low bits at once rather
        /// than adding to earlier bits.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[3] { "access-connectivity-l2", "access-equipment", "admin" };

        //Properties


        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    0u, 256u, null,
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public static readonly AciPropertyMeta LcOwnMeta =
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    null, null, null,
                                                    new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
                                                    new string[] { "0-4294967295" });

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss with month 01-12, day 00-31 and hour 00-23,
        /// then an optional three-digit fraction and an optional offset written only with a plus
        /// sign, as +hh:mm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[] { "defaultValue", "never" },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// The new modifier hides the base class's ChildAction; this getter returns the field
        /// declared here, which only LoadFromXml assigns.
        /// </summary>
        protected internal new string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public static readonly AciPropertyMeta TClMeta =
            new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    null, null, null,
                                                    new string[] { "defaultValue", "infraConnNodeS", "unspecified" },
                                                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    0u, 256u, null,
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// The only property meta marked ReadWrite; its pattern allows up to three of created,
        /// modified or deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                                                    null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public static readonly AciPropertyMeta TDnMeta =
            new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                                                    0u, 256u, null,
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// Lists seven property metas, and childAction is not among them; the template
        /// rtconnPortS-{[TDn]} has the same shape as the string MakeRn builds.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("InfraRtConnPortS", "infraRtConnPortS", "rtconnPortS-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] { },
                                                    new string[] { "access-connectivity-l2", "access-equipment", "admin" },
                                                    new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Adds mo straight to the child list without setting its parent, unlike the pMo
        /// constructors; the cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            this.WriteXml(w, "infraRtConnPortS", option);
        }

        /// <summary>
        /// With Dirty and an object that is not dirty, nothing is written, children included; in
        /// every other case the element is opened and closed here.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Each attribute is written only when option is All, so any other option yields an
            // element with no attributes that still holds the children.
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
                // When rn is empty but dn is set, rn comes from dn with the longest leading part
                // that ends in a slash outside square brackets removed; group d counts open
                // brackets and the conditional rejects a cut while one is open. For dn
                // uni/infra/rtconnPortS-[uni/x/y] this leaves rtconnPortS-[uni/x/y].
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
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
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is captured first because it only describes the element node; once
            // the reader is on an attribute it no longer reports the element's state.
            var i = r.IsEmptyElement;
            SetHandle(Acihandle);

            // The try is the loop's whole body, so each attribute is guarded on its own and one
            // failure does not stop the rest.
            while (r.MoveToNextAttribute())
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
                            // The dn fallback sees dn only if the dn attribute came earlier in
                            // this element; if rn is read first, dn still holds its previous
                            // value.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails its case still goes into xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content or end tag, so reading on would consume nodes
            // that belong to the parent.
            if (i) return;

            // Read leaves the attribute nodes and walks the content, skipping text, whitespace and
            // comments; the end tag that stops the loop is this element's own as long as each
            // child's LoadFromXml, like this one, stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The child type is chosen by element name through ClassFactory, added to child
                // before it loads, and loaded with the same handle; no parent link is set.
                AciBase _ochild = ClassFactory.CreateObject(r.Name);
                child.Add(_ochild);
                _ochild.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // For tDn uni/x this gives rtconnPortS-[uni/x]; a null tDn gives rtconnPortS-[].
            return string.Format("rtconnPortS-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Returns the fixed text None; nothing is derived from dn or tDn.
            return string.Format("None");
        }

        const uint FLD_MASK0 = (uint)15;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

    }


}
