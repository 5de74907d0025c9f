/*
 * Holds the attributes of one managed object of class infraRtConnectivityProfile and moves them
 * between private fields and XML, naming the object by its tDn attribute. Objects start empty for
 * LoadFromXml, or are linked to a parent and optionally given tDn by a constructor. LoadFromXml
 * reads attributes into fields or xtraProperty and then builds child objects through ClassFactory;
 * WriteXml emits those attributes followed by the children.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System;

namespace Calranex.Aci
{
    public class InfraRtConnectivityProfile: ManagedObject
    {
        public InfraRtConnectivityProfile()
        {
        }

        /// <summary>
        /// The parent link is set on both sides: this object records the parent and the parent adds
        /// this object; with tDn left null, MakeRn returns rtconnectivityProfile-[].
        /// </summary>
        public InfraRtConnectivityProfile(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Does the same linking as the one-argument constructor and then stores tDn, the value
        /// MakeRn wraps in brackets.
        /// </summary>
        public InfraRtConnectivityProfile(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Assigns 15, binary 1111, to dirtyMask0, so all four low bits are on and any earlier mask
        /// is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[1] { "" };

        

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
        /// Matches timestamps of the form yyyy-MM-ddTHH:mm:ss, month 01-12, day 00-31, hour 00-23,
        /// with an optional three-digit fraction and an optional +hh:mm offset; only a plus sign is
        /// accepted before the offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[] { "defaultValue", "never" },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// Hides the base ChildAction with new; it reads this class's own childAction field, set
        /// only while loading XML.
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
                                                    new string[] { "defaultValue", "infraHostCfg", "unspecified" },
                                                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    0u, 256u, null,
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the one ReadWrite property here; up to three of created, modified and deleted
        /// may be joined with commas, as in modified,deleted.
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
        /// Carries seven property metas without one for childAction; the
        /// rtconnectivityProfile-{[TDn]} template matches MakeRn's output shape.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("InfraRtConnectivityProfile", "infraRtConnectivityProfile", "rtconnectivityProfile-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] { },
                                                    new string[] { "" },
                                                    new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Puts mo into the child list directly and leaves its parent unset, unlike the pMo
        /// constructors; the explicit cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            this.WriteXml(w, "infraRtConnectivityProfile", option);
        }

        /// <summary>
        /// A Dirty request on an object that is not dirty returns before writing anything, so its
        /// children are skipped too.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // All attributes are guarded by option being All; for any other option the element is
            // written bare around its children.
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
                // An empty rn with a non-empty dn is filled from dn: the regex removes the longest
                // prefix ending in a slash at bracket depth zero, tracked by balancing group d.
                // For dn uni/infra/rtconnectivityProfile-[uni/a/b] the result is
                // rtconnectivityProfile-[uni/a/b].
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
            // Read before MoveToNextAttribute, because on an attribute node IsEmptyElement no
            // longer reflects the element.
            var i = r.IsEmptyElement;
            SetHandle(Acihandle);

            // The loop body is the try alone, so every attribute gets its own handler and a
            // failure on one does not end the loop.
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
                            // This uses dn only if the dn attribute preceded rn in the element;
                            // otherwise dn keeps whatever value it had before this call.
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
                    // An attribute that fails its case is still stored as an extra property.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element ends here, since further reads would walk into the parent's
            // remaining nodes.
            if (i) return;

            // Moves off the attributes into the content and ignores non-element nodes; the loop
            // ends on this element's end tag provided each child's LoadFromXml, like this one,
            // leaves the reader on the child's own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // ClassFactory picks the child type from the element name; the child joins the
                // list before loading and receives the same handle, with no parent link set.
                AciBase _ochild = ClassFactory.CreateObject(r.Name);
                child.Add(_ochild);
                _ochild.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // tDn uni/a produces rtconnectivityProfile-[uni/a]; a null tDn produces
            // rtconnectivityProfile-[].
            return string.Format("rtconnectivityProfile-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Always the literal None, independent of dn and tDn.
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
