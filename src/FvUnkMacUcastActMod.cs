/*
 * Models one fvUnkMacUcastActMod managed object that moves to and from XML. LoadFromXml copies the
 * element's attributes into string fields, keeps unrecognised attributes in xtraProperty, and then
 * builds nested child objects through ClassFactory. WriteXml writes those same fields back as
 * attributes, followed by the children. This class's own private fields are assigned only in
 * LoadFromXml, so the read-only properties reflect the last load. The static metadata records each
 * property's access, value pattern and named values, and Meta gathers them under the "unkMacAct"
 * naming prefix.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Calranex.Aci;
using System.Text.RegularExpressions;using System.Linq;

namespace Calranex.Aci
{
    public class FvUnkMacUcastActMod : ManagedObject
    {
        public FvUnkMacUcastActMod()
        {
        }

        /// <summary>
        /// Links the object both ways: it records pMo as its parent and then adds itself to pMo, so
        /// this one call attaches it to an existing tree.
        /// </summary>
        public FvUnkMacUcastActMod(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the whole FLD_MASK0 instead of setting one field's bit, so
        /// afterwards every tracked field counts as dirty at once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string Name { get { return name; } }

        public string OwnerKey { get { return ownerKey; } }

        public string OwnerTag { get { return ownerTag; } }

        public string UnkMacUcastAct { get { return unkMacUcastAct; } }

        /// <summary>
        /// Appends to the child list with no duplicate check and without setting the child's
        /// parent, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvUnkMacUcastActMod", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing. A dirty one writes the element and its
        /// children but no attributes, because every attribute writer below runs only under All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This check comes before WriteStartElement, so a skipped object leaves no empty
            // element behind in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // The writers run in the order they are added, which fixes the attribute order as
            // childAction, descr, dn, lcOwn, modTs, name, ownerKey, ownerTag, rn, status,
            // unkMacUcastAct.
            List<Action> actions = new List<Action>();
            actions.Add(new Action(() =>
            {
                // Any option other than All returns here, skipping the attribute. The same guard
                // repeats in each writer below.
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("childAction", childAction);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("descr", descr);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("dn", dn);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("lcOwn", lcOwn);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("modTs", modTs);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("name", name);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("ownerKey", ownerKey);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("ownerTag", ownerTag);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                // When rn is empty but dn is set, rn is taken from dn. The balancing-group regex
                // greedily strips everything up to the last '/' that sits outside square brackets.
                // For example, "uni/tn-a/bd-b/unkMacAct" gives "unkMacAct", and "uni/x-[p/q]"
                // gives "x-[p/q]" because the bracketed slash is not counted.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("status", status);
            }));
            actions.Add(new Action(() =>
            {
                switch (option)
                {
                    case WriteXmlOption.All:
                        break;
                    default:
                        return;
                }
                w.WriteAttributeString("unkMacUcastAct", unkMacUcastAct);
            }));
            // All attributes must be written before childWriteXml, because XmlWriter cannot add
            // attributes once child content has started.
            actions.ForEach(a => a());
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement is read before the attribute loop moves the reader onto attributes,
            // where it would no longer describe the element.
            bool c = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // The lookup table is rebuilt for every attribute. Each lambda reads r.Value when
                // it runs, so it picks up the current attribute's value.
                Dictionary<string, Action> actions = new Dictionary<string, Action>();
                actions.Add("childAction", new Action(() => { childAction = r.Value; }));
                actions.Add("descr", new Action(() => { descr = r.Value; }));
                actions.Add("dn", new Action(() => { dn = r.Value; }));
                actions.Add("lcOwn", new Action(() => { lcOwn = r.Value; }));
                actions.Add("modTs", new Action(() => { modTs = r.Value; }));
                actions.Add("name", new Action(() => { name = r.Value; }));
                actions.Add("ownerKey", new Action(() => { ownerKey = r.Value; }));
                actions.Add("ownerTag", new Action(() => { ownerTag = r.Value; }));
                // Falling back to dn only works if dn was already loaded, so this depends on the
                // dn attribute coming before rn in the element.
                actions.Add("rn", new Action(() => { rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; }));
                actions.Add("status", new Action(() => { status = r.Value; }));
                actions.Add("unkMacUcastAct", new Action(() => { unkMacUcastAct = r.Value; }));
                try
                {
                    // An unknown attribute name throws KeyNotFoundException from the dictionary
                    // lookup.
                    actions[r.Name]();
                }
                catch
                {
                    // The catch takes any exception, so unknown attributes, and any failure inside
                    // a setter, are stored in xtraProperty under the key produced by
                    // Utils.FirstCharUpper.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // following sibling nodes.
            if (c) return;
            // Each child's own LoadFromXml consumes that child's end tag. The first EndElement
            // seen here therefore belongs to this element.
            while (r.Read())
            {
                switch (r.NodeType)
                {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element:
                        // The child is added to the list before it loads, so the list keeps the
                        // XML order of the children. Text and other node types are ignored.
                        AciBase aci = ClassFactory.CreateObject(r.Name);
                        child.Add(aci);
                        aci.LoadFromXml(r, Acihandle);
                        break;
                }
            }
        }

        /// <summary>
        /// Always returns the fixed text "None", whatever fields are loaded.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string unkMacUcastAct;
        /// <summary>
        /// This is the full value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> propertyMasks;

        /// <summary>
        /// A public, writable static array, so a change made through it affects every instance.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-connectivity-l2" };

        /// <summary>
        /// Descr is declared read-write with a character-class pattern of up to 128 characters and
        /// no named values.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// LcOwn is read-only and lists its allowed named values instead of a pattern.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The modTs pattern accepts timestamps of the form yyyy-MM-ddTHH:mm:ss with optional
        /// milliseconds and an optional +hh:mm offset, or the named values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The status pattern allows up to three comma-separated words from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// UnkMacUcastAct accepts only the named values defaultValue, flood and proxy.
        /// </summary>
        public static readonly AciPropertyMeta UnkMacUcastActMeta = new AciPropertyMeta("UnkMacUcastAct", "unkMacUcastAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue", "flood", "proxy" }, new string[] { "0-4294967295" });


        /// <summary>
        /// Meta ties the class name, XML element name and "unkMacAct" prefix to the property
        /// metadata, and it lists FaultDelegate and FvRtUnkMacActModAtt as related class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvUnkMacUcastActMod", "fvUnkMacUcastActMod", "unkMacAct", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate", "FvRtUnkMacActModAtt" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UnkMacUcastActMeta });
    }
}
