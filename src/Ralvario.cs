/*
 * Plain data classes with public settable properties and no behaviour. SoftwareTitle is the root
 * record: scalar fields plus lists of roles, features, controls, themes, series and publishers,
 * each its own small class. SoftwareSeriesRoot nests one level deeper with a list of
 * SoftwareSeries. Nothing is initialized, so every string and list starts as null until assigned.
 */
using System.Collections.Generic;

namespace Ralvario
{
    public class SoftwareTitle
    {
        /// <summary>
        /// This is the only integer id; every other id here, nested ones included, is a string, so
        /// matching across them needs a conversion.
        /// </summary>
        public int id { get; set; }
        public string title { get; set; }
        public string slug { get; set; }
        public string turn_types_text { get; set; }
        public string turn_type_id { get; set; }
        public string availability_id { get; set; }
        public string availability_text { get; set; }
        public string no_players { get; set; }
        public string entry_type_id { get; set; }
        public string entry_type_text { get; set; }
        public string entry_group { get; set; }
        /// <summary>
        /// This flag, like is_crap, is held as a string rather than a bool, so it must be compared
        /// as text.
        /// </summary>
        public string is_x_rated { get; set; }
        public string is_crap { get; set; }
        public string comments { get; set; }

        /// <summary>
        /// None of these lists is created by this class, so check for null before iterating.
        /// </summary>
        public List<SoftwareRole> roles { get; set; }
        public List<SoftwareFeature> features { get; set; }
        public List<SoftwareControl> controls { get; set; }
        public List<SoftwareTheme> themes { get; set; }
        public List<SoftwareSeriesRoot> series { get; set; }
        public List<SoftwarePublisher> publishers { get; set; }
    }
    public class SoftwarePublisher
    {
        public string id { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
    }
    public class SoftwareFeature
    {
        public string id { get; set; }
        public string feature { get; set; }
        public string slug { get; set; }
    }
    public class SoftwareRole
    {
        /// <summary>
        /// Each entry links one person to one role, with a name, slug and id for both.
        /// </summary>
        public string role { get; set; }
        public string role_slug { get; set; }
        public string person { get; set; }
        public string person_slug { get; set; }
        public string person_id { get; set; }
        public string role_id { get; set; }
    }
    public class SoftwareSeriesRoot
    {
        public string id { get; set; } 
        public string series { get; set; } 
        public string slug { get; set; } 
        public List<SoftwareSeries> titles { get; set; } 
    }

    public class SoftwareSeries
    {
        public string title { get; set; } 
        public string slug { get; set; }
    }
    public class SoftwareTheme
    {
        public string id { get; set; }
        public string theme { get; set; }
        public string slug { get; set; }
    }
    public class SoftwareControl
    {
        public string id { get; set; }
        public string control { get; set; }
        public string slug { get; set; }
    }
}
