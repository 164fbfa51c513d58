/*
 * Each test feeds a raw JSON literal to JsonSerializer.Deserialize with default options and
 * checks, field by field, what bound. Default matching is case-sensitive, so member names must
 * match the reply's keys exactly, snake_case included. The first four tests cover software titles,
 * publisher pages, book pages and the four book-search lists. The last test pins down replies that
 * throw, or that leave members empty or null.
 */
using System.Text.Json;
using Xunit;

namespace Ralvario.Tests
{
    /// <summary>
    /// Each test reads a small reply as the library's caller does: JsonSerializer.Deserialize with
    /// default options.
    /// </summary>
    public class ReplyTests
    {
        [Fact]
        public void SoftwareTitleBindsItsListsAndSeriesTitles()
        {
            // The top-level id is a JSON number while every nested id is a quoted string, so the
            // two levels need different member types; series nests a further titles list one level
            // deeper.
            var title = JsonSerializer.Deserialize<SoftwareTitle>("""
                {"id": 7, "title": "Stardust", "turn_types_text": "Real time",
                 "roles": [{"role": "Code", "person": "A. Coder"}],
                 "features": [{"id": "2", "feature": "Scrolling", "slug": "scrolling"}],
                 "controls": [{"id": "4", "control": "Joystick", "slug": "joystick"}],
                 "themes": [{"id": "5", "theme": "Space", "slug": "space"}],
                 "series": [{"id": "9", "series": "Dust", "slug": "dust",
                             "titles": [{"title": "Stardust II", "slug": "stardust-ii"}]}],
                 "publishers": [{"id": "11", "name": "Orbit", "slug": "orbit"}]}
                """);

            Assert.Equal(7, title.id);
            Assert.Equal("Stardust", title.title);
            Assert.Equal("Real time", title.turn_types_text);
            Assert.Equal("A. Coder", title.roles[0].person);
            Assert.Equal("Scrolling", title.features[0].feature);
            Assert.Equal("Joystick", title.controls[0].control);
            Assert.Equal("Space", title.themes[0].theme);
            Assert.Equal("Dust", title.series[0].series);
            Assert.Equal("stardust-ii", title.series[0].titles[0].slug);
            Assert.Equal("Orbit", title.publishers[0].name);
        }

        [Fact]
        public void PublisherPageBindsPublishersWithLogosAndBooks()
        {
            // Here totalRecords is a number, 240, unlike the quoted "57" in the books page, and
            // is_folded arrives as the quoted "1", so it is checked as text rather than as a flag.
            var page = JsonSerializer.Deserialize<PublisherRoot>("""
                {"count": 1, "totalRecords": 240,
                 "publishers": [{"id": 12, "publisher": "Orbit", "last_owner": "Nova", "is_folded": "1",
                                 "logos": [{"id": "31"}],
                                 "books": [{"id": "40", "book": "Orbit Guide"}]}]}
                """);

            Assert.Equal(1, page.count);
            Assert.Equal(240, page.totalRecords);
            var publisher = page.publishers[0];
            Assert.Equal(12, publisher.id);
            Assert.Equal("Orbit", publisher.publisher);
            Assert.Equal("Nova", publisher.last_owner);
            Assert.Equal("1", publisher.is_folded);
            Assert.Equal("31", publisher.logos[0].id);
            Assert.Equal("Orbit Guide", publisher.books[0].book);
        }

        [Fact]
        public void BooksPageBindsBooksWithPublishersAuthorsAndNulls()
        {
            // Explicit JSON nulls for cover, page_count and an author's id must bind as null, so
            // those members have to accept null.
            var page = JsonSerializer.Deserialize<BooksRoot>("""
                {"count": 1, "totalRecords": "57",
                 "book": [{"id": 3, "book": "Machine Code", "cover": null, "language": "English", "medium": "Book",
                           "publishers": [{"id": "8", "name": "Orbit", "slug": "orbit"}],
                           "authors": [{"id": null, "name": "B. Writer", "slug": "b-writer"}],
                           "page_count": null}]}
                """);

            Assert.Equal(1, page.count);
            Assert.Equal("57", page.totalRecords);
            var book = page.book[0];
            Assert.Equal(3, book.id);
            Assert.Equal("Machine Code", book.book);
            Assert.Null(book.cover);
            Assert.Null(book.page_count);
            Assert.Equal("English", book.language);
            Assert.Equal("Orbit", book.publishers[0].name);
            Assert.Null(book.authors[0].id);
            Assert.Equal("B. Writer", book.authors[0].name);
        }

        [Fact]
        public void BookSearchListsBind()
        {
            // Each search root wraps its list under a different key: languages, medium, publishers
            // and people; only the media reply also carries a count.
            var languages = JsonSerializer.Deserialize<BooksLanguageRoot>("""{"languages": [{"language": "Spanish"}]}""");
            var media = JsonSerializer.Deserialize<BooksMediumRoot>("""{"medium": [{"medium": "Magazine"}], "count": 1}""");
            var publishers = JsonSerializer.Deserialize<BooksSchPublisherRoot>("""{"publishers": [{"publisher": "Orbit"}]}""");
            var authors = JsonSerializer.Deserialize<BooksSchAuthorRoot>("""{"people": [{"person": "B. Writer"}]}""");

            Assert.Equal("Spanish", languages.languages[0].language);
            Assert.Equal("Magazine", media.medium[0].medium);
            Assert.Equal(1, media.count);
            Assert.Equal("Orbit", publishers.publishers[0].publisher);
            Assert.Equal("B. Writer", authors.people[0].person);
        }

        [Fact]
        public void WhatTheCommentsSayDoesNotBind()
        {
            // A numeric totalRecords of 12 throws, because the books page binds that key as text,
            // as the quoted "57" above shows, and default options do not read a JSON number into a
            // string.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<BooksRoot>("""{"count": 1, "totalRecords": 12}"""));

            // An empty roles array binds to an empty list, while the absent series key leaves that
            // member null rather than empty, so callers must check for null.
            var title = JsonSerializer.Deserialize<SoftwareTitle>("""{"id": 7, "title": "Stardust", "roles": []}""");
            Assert.Empty(title.roles);
            Assert.Null(title.series);
        }
    }
}
