/*
 * Holds the attributes of one managed object of class infraRtDomAtt and serializes it to and from
 * XML, with tDn as its naming value. Instances are created empty and filled by LoadFromXml, or
 * attached to a parent through a constructor that may also set tDn. LoadFromXml fills fields from
 * attributes, puts unknown ones into xtraProperty and loads child elements made by ClassFactory;
 * WriteXml writes the attributes and then the children.
 */
using System.Xml;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System;

namespace Calranex.Aci
{
    public class InfraRtDomAtt: ManagedObject
    {
        public InfraRtDomAtt()
        {
        }

        /// <summary>
        /// Sets the parent on this object and registers this object with the parent; tDn is not
        /// set, so MakeRn would return rtfvDomAtt-[].
        /// </summary>
        public InfraRtDomAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Links to the parent as above and then keeps tDn, the naming value placed in MakeRn's
        /// brackets.
        /// </summary>
        public InfraRtDomAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 with 15, binary 1111, turning on the four low bits together.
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
        /// Describes yyyy-MM-ddTHH:mm:ss timestamps, month 01-12, day 00-31, hour 00-23, optionally
        /// followed by a three-digit fraction and a +hh:mm offset, where only a plus sign is
        /// allowed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                                                    new string[] { "defaultValue", "never" },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// The new modifier hides the inherited ChildAction; the getter returns the local
        /// childAction field, which LoadFromXml fills.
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
                                                    new string[] { "defaultValue", "fvAEPg", "unspecified" },
                                                    new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                    0u, 256u, null,
                                                    new string[] { },
                                                    new string[] { "0-4294967295" });

        /// <summary>
        /// Only Status is ReadWrite; the pattern takes up to three of created, modified and deleted
        /// separated by commas, such as created,deleted.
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
        /// Seven property metas are listed and childAction has none; the template
        /// rtfvDomAtt-{[TDn]} has the same shape as MakeRn's result.
        /// </summary>
        public static readonly AciMoMeta Meta =
            new AciMoMeta("InfraRtDomAtt", "infraRtDomAtt", "rtfvDomAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                    new string[] { },
                                                    new string[] { "" },
                                                    new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

        /// <summary>
        /// Appends mo to child without setting its parent, unlike the pMo constructors; if mo is
        /// not an AciBase the cast throws InvalidCastException.
        /// </summary>
        public new void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            this.WriteXml(w, "infraRtDomAtt", option);
        }

        /// <summary>
        /// When asked for Dirty output from an object that is not dirty, the method returns at once
        /// and writes no children either.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {

            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Attributes appear only for option All; any other option writes an attribute-free
            // element that still contains the children.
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
                // If rn is empty and dn is not, rn is rebuilt by cutting from dn the longest
                // prefix that ends in a slash outside brackets, with group d tracking open
                // brackets. For dn uni/tn/rtfvDomAtt-[uni/p/q] that yields rtfvDomAtt-[uni/p/q].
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
            // Taken while the reader is still on the element, because after moving to an attribute
            // IsEmptyElement no longer describes the element.
            var i = r.IsEmptyElement;
            SetHandle(Acihandle);

            // The try forms the entire loop body, so each attribute is handled separately and an
            // error on one leaves the others to be read.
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
                            // dn here is the value from an earlier dn attribute in this element,
                            // or the value held before this call if rn came first.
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
                    // Values that fail their case are still kept as extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            // A self-closing element has no content or end tag, so the method must stop here to
            // avoid reading the parent's nodes.
            if (i) return;

            // Steps past the attributes through the content and skips anything that is not an
            // element; the stopping end tag is this element's own when each child's LoadFromXml,
            // like this one, stops on its own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                // The element name selects the child type through ClassFactory; the child is
                // listed before loading and loaded with the same handle, and no parent link is
                // set.
                AciBase _ochild = ClassFactory.CreateObject(r.Name);
                child.Add(_ochild);
                _ochild.LoadFromXml(r, Acihandle);
            }

        }

        public override string MakeRn()
        {
            // tDn uni/p gives rtfvDomAtt-[uni/p]; a null tDn gives rtfvDomAtt-[].
            return string.Format("rtfvDomAtt-[{0}]", this.tDn);
        }

        public string MakePDn()
        {
            // Returns the constant None; dn and tDn play no part.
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
