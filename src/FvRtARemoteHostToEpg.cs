/*
 * Holds a managed object, written to XML as fvRtARemoteHostToEpg, that is named by its tDn. MakeRn
 * puts tDn in brackets after a fixed prefix, and TDnMeta is the only property marked Naming. tDn
 * comes from a constructor or from LoadFromXml, and LoadFromXml alone assigns the other private
 * fields. WriteXml and LoadFromXml handle the same eight attributes and recurse into nested child
 * elements. Static AciPropertyMeta fields gathered into Meta describe every attribute except
 * childAction.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

using Calranex.Aci;

namespace Calranex.Aci
{
    public class FvRtARemoteHostToEpg : ManagedObject
    {
        public FvRtARemoteHostToEpg () { }

        /// <summary>
        /// Sets the parent link before registering with pMo, and leaves tDn null, so MakeRn would
        /// then give empty brackets.
        /// </summary>
        public FvRtARemoteHostToEpg (ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned last, after pMo.AddManagedObject has returned, so it is still null
        /// during that call. This value is what MakeRn places between the brackets.
        /// </summary>
        public FvRtARemoteHostToEpg (ManagedObject pMo, string tDn) 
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
        private const uint FLD_MASK0 =
            15u;
        private static Dictionary<string, int> attributeIndex;

        /// <summary>
        /// Its single entry matches the one-entry privilege array passed to Meta, and the two must
        /// change together.
        /// </summary>
        public static string[] AccessPrivilege = {
                                                     "",
                                                 };

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of adding bits to it. Nothing in this class
        /// resets the mask.
        /// </summary>
        public override void MarkDirty() 
        {
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// The "ChildAction" property.
        ///</summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        /// The "LcOwn" property.
        ///</summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        /// The "ModTs" property.
        ///</summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        /// The "TCl" property.
        ///</summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary>
        /// The "TDn" property.
        ///</summary>
        public string TDn
        {
            get { return tDn; }
        }


        /// <summary>
        /// Adds mo to the child list but does not set mo's parent, unlike the constructors.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }



        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRtARemoteHostToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object and all of its children are left out of
            // the output entirely.
            if(option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Only WriteXmlOption.All writes attributes, so a Dirty write of a changed object
            // gives an element holding nothing but its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            // An empty rn falls back to the text after the last slash of dn outside brackets. For
            // example, "uni/x/rtfileARemoteHostToEpg-[a/b]" gives "rtfileARemoteHostToEpg-[a/b]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            childWriteXml (w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be captured before the attribute loop, because on an attribute node
            // IsEmptyElement is false. Without it, a self-closing element would make the child
            // loop read nodes that belong after it.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The fallback reads dn as set so far, so it takes effect only when
                            // the dn attribute appeared before rn. Otherwise rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            // Unknown attributes go to xtraProperty, keyed by what
                            // Utils.FirstCharUpper returns for the name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached after an exception in any case. Assigning through the indexer
                    // replaces a value already stored under that key instead of adding a second
                    // one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            if(empty) return;
            // read all child nodes
            while (r.Read())
            {
                // Stops at this element's own end tag. This works only because every child's
                // LoadFromXml consumes its subtree through its end tag first.
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase child = ClassFactory.CreateObject(r.Name);
                // Added to this.child, not the local of the same name, before loading, so children
                // stay in document order.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format turns a null tDn into an empty string, giving rtfileARemoteHostToEpg-[].
        /// With tDn uni/a/b the result is rtfileARemoteHostToEpg-[uni/a/b], whose inner slashes the
        /// rn pattern leaves in place.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("rtfileARemoteHostToEpg-[{0}]", tDn);
        }
        /// <summary>
        /// The format has no placeholders, so this always returns the literal None.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Accepts a T-separated date and time with an optional three-digit fraction and an
        /// optional offset that starts with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"callhomeSmtpServer","defaultValue","fileARemoteHost","fileRemotePath","snmpTrapDest","statsDestP","syslogRemoteDest","unspecified"}, new string[] { "0-4294967295" });

        /// <summary>
        /// The only property marked Naming, and its name sits inside the braces of the rn template
        /// given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Must stay below the property metas, since static fields initialize in textual order and
        /// earlier placement would capture nulls. The rn template has the same prefix and brackets
        /// that MakeRn formats.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "FvRtARemoteHostToEpg",
            "fvRtARemoteHostToEpg",
            "rtfileARemoteHostToEpg-{[TDn]}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {
                
            },
            new string[] {
                "",
            },
            new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                RnMeta,
                StatusMeta,
                TClMeta,
                TDnMeta,
            });
    }

}
