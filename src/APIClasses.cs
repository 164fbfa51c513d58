/*
 * Plain data holders with public get/set properties and no logic: each root class wraps a list of
 * item classes, and Book nests lists of publishers and authors beneath BooksRoot.book.
 */
using System.Collections.Generic;

namespace Ralvario
{
    public class BooksRoot
    {
        public int count { get; set; }
        /// <summary>
        /// Unlike count, the total is text and needs parsing before arithmetic.
        /// </summary>
        public string totalRecords { get; set; }
        public List<Book> book { get; set; }
    }

    public class Book
    {
        public int id { get; set; }
        public string book { get; set; }
        public string slug { get; set; }
        public string comments { get; set; }
        /// <summary>
        /// Nullable, so a book may have no cover; check before use.
        /// </summary>
        public string? cover { get; set; }
        public string language { get; set; } // Language as a string
        public string medium { get; set; } // Medium as a string
        public List<BooksPublisher> publishers { get; set; } // Publishers as a collection
        public List<BooksAuthor> authors { get; set; } // Authors as a collection
        /// <summary>
        /// Text and nullable rather than a number; parse and null-check before use.
        /// </summary>
        public string? page_count { get; set; }
    }

    public class BooksPublisher
    {
        /// <summary>
        /// A nullable string, unlike the int id on Book.
        /// </summary>
        public string? id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
    }

    public class BooksAuthor
    {
        public string? id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
    }

    public class BooksLanguageRoot
    {
        public List<BooksLanguages> languages { get; set; }
    }

    public class BooksLanguages
    {
        public string language { get; set; }
    }

    public class BooksMediumRoot
    {
        public List<BooksMedium> medium { get; set; }
        public int count { get; set; }
    }

    public class BooksMedium
    {
        public string medium { get; set; }
    }

    public class BooksSchPublisherRoot
    {
        public List<BooksSchPublisher> publishers { get; set; }
    }

    public class BooksSchPublisher
    {
        public string publisher { get; set; }
    }

    public class BooksSchAuthorRoot
    {
        /// <summary>
        /// The list is named people, and each entry keeps its name in person rather than name.
        /// </summary>
        public List<BooksSchAuthor> people { get; set; }
    }

    public class BooksSchAuthor
    {
        public string person { get; set; }
    }

}
