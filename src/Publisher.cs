/*
 * Plain data holders with no logic: PublisherRoot carries two integer counters and a list of
 * Publisher records, and each Publisher nests lists of Logo and Pub_Book entries. Property names
 * stay lowercase and snake_case, so renaming one changes the name seen by anything that binds to
 * properties by name.
 */
using System.Collections.Generic;

namespace Ralvario
{
    public class PublisherRoot
    {
        public int count { get; set; }
        /// <summary>
        /// Nothing here ties this value, count or the length of publishers to each other.
        /// </summary>
        public int totalRecords { get; set; }
        public List<Publisher> publishers { get; set; }
    }
    public class Publisher
    {
        public int id { get; set; }
        public string publisher { get; set; }
        public string slug { get; set; }
        public string label_from { get; set; }
        public string label_from_slug { get; set; }
        public string label_from_string { get; set; }
        public string label_from_became { get; set; }
        public string label_from_became_string { get; set; }
        public string label_from_became_slug { get; set; }
        public string last_owner { get; set; }
        public string last_owner_string { get; set; }
        public string last_owner_slug { get; set; }
        public string distribution_status { get; set; }
        public string distribution_status_string { get; set; }
        public string distribution_status_type { get; set; }
        public string distribution_status_name { get; set; }
        /// <summary>
        /// This is typed as string rather than bool, so any flag value is kept as text.
        /// </summary>
        public string is_folded { get; set; }
        public string countries_string { get; set; }
        public List<Logo> logos { get; set; }
        public List<Pub_Book> books { get; set; }
    }
    public class Logo
    {
        /// <summary>
        /// Logo and book ids are strings, while Publisher.id is an int.
        /// </summary>
        public string id { get; set; }
    }
    public class Pub_Book
    {
        public string id { get; set; }
        public string book { get; set; }
    }
}
