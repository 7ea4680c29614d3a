using System.Collections;
using System.Collections.Generic;

namespace WelneLix.ColourChooser.Model
{
    /// <summary>
    /// An ordered list of colours that marks itself changed when one is added.
    /// </summary>
    public class Palette : IEnumerable<Colour>
    {
        private readonly List<Colour> _colours = new List<Colour>();

        public bool IsChanged { get; private set; }

        public void Add(Colour colour)
        {
            _colours.Add(colour);
            IsChanged = true;
        }

        /// <summary>
        /// Clears the changed mark, e.g. once a palette has been loaded.
        /// </summary>
        public void NotChanged()
        {
            IsChanged = false;
        }

        public IEnumerator<Colour> GetEnumerator()
        {
            return _colours.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
