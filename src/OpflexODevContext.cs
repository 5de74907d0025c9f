/*
 * Models a context record that holds a node's dn in lNodeDn, and converts it to and from XML.
 * LoadFromXml copies known attributes into private fields, puts any other or unconvertible
 * attribute into xtraProperty, and then builds and recursively loads each nested element through
 * ClassFactory. WriteXml writes those fields back as attributes before handing the children to
 * childWriteXml. Meta gives a fixed relative name of "opflexODev", so no relative name is built
 * from fields, and MakePDn returns a fixed string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    
    public class OpflexODevContext : ManagedObject
    {
        public static String[] AccessPrivilege = { "admin" };
        public OpflexODevContext() :
            base()
        {
            
        }
        /// <summary>
        /// Sets pMo as the parent and then adds this object to pMo's collection; a null pMo throws
        /// on the AddManagedObject call.
        /// </summary>
        public OpflexODevContext(ManagedObject pMo) :
            base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets the whole FLD_MASK0 constant into dirtyMask0 at once, not one field's bit.
        /// </summary>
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
        public string LNodeDn
        {
            get
            {
                return lNodeDn;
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
        /// <summary>
        /// Throws InvalidCastException before adding anything when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "opflexODevContext", option);
        }
        /// <summary>
        /// With WriteXmlOption.Dirty a clean object writes nothing, and a dirty one writes only the
        /// bare element plus its children, since each attribute needs WriteXmlOption.All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty && !IsDirty()))
            {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lNodeDn", lNodeDn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                // An unset rn is cut from dn by keeping what follows the last slash outside square
                // brackets, so "a/b/opflexODev" gives "opflexODev".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)
                                  && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }
            // Comes after the attributes because XmlWriter rejects attributes once element content
            // has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read while r is still on the start tag, because IsEmptyElement is false for
            // attribute nodes.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    string name = r.Name;
                    if ((name == "childAction"))
                    {
                        childAction = r.Value;
                    }
                    else
                    {
                        if ((name == "dn"))
                        {
                            dn = r.Value;
                        }
                        else
                        {
                            if ((name == "lNodeDn"))
                            {
                                lNodeDn = r.Value;
                            }
                            else
                            {
                                if ((name == "lcOwn"))
                                {
                                    lcOwn = r.Value;
                                }
                                else
                                {
                                    if ((name == "modTs"))
                                    {
                                        modTs = r.Value;
                                    }
                                    else
                                    {
                                        if ((name == "rn"))
                                        {
                                            // Uses dn only if the dn attribute came earlier in the
                                            // tag; otherwise an empty rn is kept empty.
                                            rn = ((string.IsNullOrEmpty(r.Value)
                                                      && !string.IsNullOrEmpty(dn))
                                                      ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                                        }
                                        else
                                        {
                                            if ((name == "status"))
                                            {
                                                status = r.Value;
                                            }
                                            else
                                            {
                                                // Attributes not listed above are stored in
                                                // xtraProperty under a key made by
                                                // Utils.FirstCharUpper.
                                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // The raw text is kept under the name with its first letter made upper case.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so the child loop is skipped to avoid reading into
            // the parent's nodes.
            if (empty)
            {
                return;
            }
            // Skips non-element nodes, creates each nested element's object from its tag name,
            // adds it to child and lets it load itself; the loop returns at the first end tag at
            // this level.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                AciBase acb = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(acb);
                acb.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The parent name is the fixed text "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                   "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// lNodeDn may be up to 512 characters, twice the 256 allowed for dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta LNodeDnMeta = new AciPropertyMeta(
                  "LNodeDn", "lNodeDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                   "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"}, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                    "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                     "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The rn template has no placeholders, so each context under a parent carries the same
        /// relative name, "opflexODev".
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                     "OpflexODevContext", "opflexODevContext", "opflexODev", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"}, new AciPropertyMeta[] { DnMeta, LNodeDnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
        private string childAction;
        private string lNodeDn;
        private string lcOwn;
        private string modTs;
        private const uint FLD_MASK0 = 15;
        static private Dictionary<string, int> keyMap;
    }
}
