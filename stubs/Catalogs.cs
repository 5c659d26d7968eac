// Host stand-in: the material catalog, read from the small catalog file materials.txt shipped
// beside this assembly (one material name a line).
using System.Collections.Generic;
using System.IO;

namespace Tekla.Structures.Catalogs
{
    public class MaterialItem
    {
        public string MaterialName { get; set; }

        public override string ToString() => MaterialName;
    }

    public class MaterialItemEnumerator
    {
        private readonly IEnumerator<MaterialItem> items;

        internal MaterialItemEnumerator(IEnumerable<MaterialItem> items)
        {
            this.items = items.GetEnumerator();
        }

        public MaterialItem Current => items.Current;

        public bool MoveNext() => items.MoveNext();
    }

    public class CatalogHandler
    {
        public MaterialItemEnumerator GetMaterialItems()
        {
            string file = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(CatalogHandler).Assembly.CodeBase).LocalPath), "materials.txt");
            List<MaterialItem> items = new List<MaterialItem>();
            foreach (string line in File.ReadAllLines(file))
                if (line.Trim().Length > 0)
                    items.Add(new MaterialItem { MaterialName = line.Trim() });
            return new MaterialItemEnumerator(items);
        }
    }
}
