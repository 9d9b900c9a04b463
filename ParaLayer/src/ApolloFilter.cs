/*
 * Holds one filter as a name and a position, with equality based on the position. Two filters with
 * the same runtime type and FilterPos are equal whatever their names, so ("450", 2) equals ("405",
 * 2). Each comparison also writes the type names and the result to the console.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Utilities;


namespace ParaLayer
{
    public class ApolloFilter
    {
        // filter ID
        private string filterName;
        // filter position from index
        private int filterPos;

        public ApolloFilter(string name, int pos)
        {
            this.filterName = name;
            this.filterPos = pos;
        }

        public string FilterName
        {
            get { return filterName; }
            set { filterName = value; }
        }

        public int FilterPos
        {
            get { return filterPos; }
            set { filterPos = value; }
        }

        public override string ToString()
        {
            return this.filterName;
        }

        /// <summary>
        /// Full type names are compared before the cast, so an object of another type returns false
        /// instead of throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            bool ret = this.GetType().FullName.Equals(obj.GetType().FullName);
            if (ret)
            {
                ret = ret && this.FilterPos == ((ApolloFilter)obj).FilterPos;
            }

            Console.WriteLine(this.GetType().FullName + "<->" + obj.GetType().FullName + ": " + ret.ToString());
            return ret;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
