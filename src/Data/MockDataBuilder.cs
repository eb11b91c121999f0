/*
 * Fills an ArtData with fixed sample content built from literals: nine faculties, 37 artists and
 * four floor plans carrying 37 rectangular hot spots. Build runs the steps in a set order because
 * later steps read what earlier ones produced. Artists resolve their faculty by name prefix
 * against the faculty list, and the final step moves each artist into the faculty collection whose
 * Id matches. Floor plans depend on neither list; their hot spots carry an ArtistId and a
 * UniqueName string, and every hot spot UniqueName here equals the UniqueName of exactly one
 * artist.
 */
using ArtX.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ArtX.Data
{
    /// <summary>
    /// Holds no fields, so all state lives in the ArtData passed to Build; the builder can be
    /// created, used once and dropped, as ArtData's constructor does.
    /// </summary>
    public class MockDataBuilder
    {
        /// <summary>
        /// The order of the steps matters. AddArtists looks faculties up by name, so AddFaculties
        /// must run first. AggregateArtists reads each artist's Faculty, so it must run after
        /// AddArtists.
        /// </summary>
        public void Build(ArtData data)
        {
            // Appends to AllFaculties without clearing it; on a fresh ArtData the list starts
            // empty, so faculty Ids 0 to 8 line up with list positions.
            AddFaculties(data);
            // Ends by replacing data.AllArtist with a new sorted list, so anything holding the
            // previous list object would not see the sorted artists.
            AddArtists(data);
            // Uses only literal values and reads neither artists nor faculties, so it could run at
            // any point in this sequence without changing the result.
            AddFloorPlans(data);
            // Reads data.AllArtist after the replacement made in AddArtists, so each faculty
            // receives its artists already sorted by surname. It needs every artist to have a
            // non-null Faculty.
            AggregateArtists(data);
        }

        /// <summary>
        /// Builds floors 0 to 3 in ascending order, each pairing an image file name and a
        /// VisibleName label with the hot spots that sit on that image.
        /// </summary>
        private void AddFloorPlans(ArtData data)
        {
            // Clearing first leaves the list holding exactly these four plans, so
            // ArtData.FloorsCount reports 4 and each plan's Id equals its index in AllFloorPlans.
            data.AllFloorPlans.Clear();

            // Parter
            data.AllFloorPlans.Add(new FloorPlan()
            {
                Id = 0,
                FileName = "level000.jpg",
                VisibleName = "Parter",
                HotSpots = new List<HotSpot>()
                {
                    new HotSpot
                    {
                        // The ground floor has one hot spot. Every hot spot in this method is a
                        // 140 by 140 square: here X runs from 142 to 282 and Y from 1575 to 1715,
                        // and 282 − 142 = 1715 − 1575 = 140.
                        ArtistId = 1,
                        UniqueName = "FijalekMarek",
                        StartX = 142,
                        EndX = 282,
                        StartY = 1575,
                        EndY = 1715
                    }
                }
            });

            // Piętro 1
            data.AllFloorPlans.Add(new FloorPlan()
            {
                Id = 1,
                FileName = "level001.jpg",
                VisibleName = "Piętro 1",
                HotSpots = new List<HotSpot>()
                {
                    new HotSpot
                    {
                       // Floor 1 has eleven hot spots with ArtistId 2 to 12 in ascending order;
                       // the ArtistId values continue across floors, from 1 on the ground floor
                       // through 37 on floor 3, one value per hot spot.
                       ArtistId = 2,
                       UniqueName = "OlechAlina",
                       StartX = 778,
                       EndX = 918,
                       StartY = 1280,
                       EndY = 1420
                    },
                    new HotSpot
                    {
                       ArtistId = 3,
                       UniqueName = "BabinskiJakub",
                       StartX = 629,
                       EndX = 769,
                       StartY = 1029,
                       EndY = 1169
                    },
                    new HotSpot
                    {
                       ArtistId = 4,
                       UniqueName = "GajdaLena",
                       StartX = 750,
                       EndX = 890,
                       StartY = 863,
                       EndY = 1003
                    },
                    new HotSpot
                    {
                       ArtistId = 5,
                       UniqueName = "FijasRenata",
                       StartX = 729,
                       EndX = 869,
                       StartY = 483,
                       EndY = 623
                    },
                    new HotSpot
                    {
                       ArtistId = 6,
                       UniqueName = "HajdukBartosz",
                       StartX = 450,
                       EndX = 590,
                       StartY = 315,
                       EndY = 455
                    },
                    new HotSpot
                    {
                       ArtistId = 7,
                       UniqueName = "MrozKacper",
                       StartX = 561,
                       EndX = 701,
                       StartY = 660,
                       EndY = 800
                    },
                    new HotSpot
                    {
                       ArtistId = 8,
                       UniqueName = "TomalaEdyta",
                       StartX = 426,
                       EndX = 566,
                       StartY = 908,
                       EndY = 1048
                    },
                    new HotSpot
                    {
                       ArtistId = 9,
                       UniqueName = "RatajAdrian",
                       StartX = 467,
                       EndX = 607,
                       StartY = 1189,
                       EndY = 1329
                    },
                    new HotSpot
                    {
                       ArtistId = 10,
                       UniqueName = "GawronLukasz",
                       StartX = 500,
                       EndX = 640,
                       StartY = 1379,
                       EndY = 1519
                    },
                    new HotSpot
                    {
                       ArtistId = 11,
                       UniqueName = "PajakKarolina",
                       StartX = 466,
                       EndX = 606,
                       StartY = 1628,
                       EndY = 1768
                    },
                    new HotSpot
                    {
                       ArtistId = 12,
                       UniqueName = "DebskiOskar",
                       StartX = 643,
                       EndX = 783,
                       StartY = 1660,
                       EndY = 1800
                    }
                }
            });

            // Piętro 2
            data.AllFloorPlans.Add(new FloorPlan()
            {
                Id = 2,
                FileName = "level002.jpg",
                VisibleName = "Piętro 2",
                HotSpots = new List<HotSpot>()
                {
                    new HotSpot
                    {
                        // Floor 2 has eleven hot spots, ArtistId 13 to 23. As on every floor, each
                        // Start value is the lower bound and each End value the upper bound of its
                        // axis.
                        ArtistId = 13,
                        UniqueName = "CebulskiKamil",
                        StartX = 779,
                        EndX = 919,
                        StartY = 904,
                        EndY = 1044
                    },
                    new HotSpot
                    {
                        ArtistId = 14,
                        UniqueName = "PietrasKinga",
                        StartX = 667,
                        EndX = 807,
                        StartY = 501,
                        EndY = 641
                    },
                    new HotSpot
                    {
                        ArtistId = 15,
                        UniqueName = "TarnowskaJulia",
                        StartX = 674,
                        EndX = 814,
                        StartY = 340,
                        EndY = 480
                    },
                    new HotSpot
                    {
                        ArtistId = 16,
                        UniqueName = "RogalaWiktoria",
                        StartX = 405,
                        EndX = 545,
                        StartY = 262,
                        EndY = 402
                    },
                    new HotSpot
                    {
                        ArtistId = 17,
                        UniqueName = "LipaRoksana",
                        StartX = 369,
                        EndX = 509,
                        StartY = 578,
                        EndY = 718
                    },
                    new HotSpot
                    {
                        ArtistId = 18,
                        UniqueName = "HolubNina",
                        StartX = 589,
                        EndX = 729,
                        StartY = 719,
                        EndY = 859
                    },
                    new HotSpot
                    {
                        ArtistId = 19,
                        UniqueName = "OrzelOla",
                        StartX = 573,
                        EndX = 713,
                        StartY = 944,
                        EndY = 1084
                    },
                    new HotSpot
                    {
                        ArtistId = 20,
                        UniqueName = "ZajacKlaudia",
                        StartX = 397,
                        EndX = 537,
                        StartY = 1050,
                        EndY = 1190
                    },
                    new HotSpot
                    {
                        ArtistId = 21,
                        UniqueName = "SadowskaEmilia",
                        StartX = 403,
                        EndX = 543,
                        StartY = 1449,
                        EndY = 1589
                    },
                    new HotSpot
                    {
                        ArtistId = 22,
                        UniqueName = "JarosIwona",
                        StartX = 595,
                        EndX = 735,
                        StartY = 1435,
                        EndY = 1575
                    },
                    new HotSpot
                    {
                        ArtistId = 23,
                        UniqueName = "MaczkaHania",
                        StartX = 589,
                        EndX = 729,
                        StartY = 1173,
                        EndY = 1313
                    }
                }
            });

            // Piętro 3
            data.AllFloorPlans.Add(new FloorPlan()
            {
                Id = 3,
                FileName = "level003.jpg",
                VisibleName = "Piętro 3",
                HotSpots = new List<HotSpot>()
                {
                    new HotSpot
                    {
                        // Floor 3 has the most hot spots, fourteen, ArtistId 24 to 37, bringing
                        // the total to 1 + 11 + 11 + 14 = 37, one for each UniqueName added in
                        // AddArtists.
                        ArtistId = 24,
                        UniqueName = "LasotaDominika",
                        StartX = 558,
                        EndX = 698,
                        StartY = 1628,
                        EndY = 1768
                    },
                    new HotSpot
                    {
                        ArtistId = 25,
                        UniqueName = "DudekSylwia",
                        StartX = 586,
                        EndX = 726,
                        StartY = 1363,
                        EndY = 1503
                    },
                    new HotSpot
                    {
                        ArtistId = 26,
                        UniqueName = "WawrzyniakLidia",
                        StartX = 803,
                        EndX = 943,
                        StartY = 1467,
                        EndY = 1607
                    },
                    new HotSpot
                    {
                        ArtistId = 27,
                        UniqueName = "ZiebaGabriela",
                        StartX = 799,
                        EndX = 939,
                        StartY = 1323,
                        EndY = 1463
                    },
                    new HotSpot
                    {
                        ArtistId = 28,
                        UniqueName = "UrbanWojciech",
                        StartX = 771,
                        EndX = 911,
                        StartY = 1167,
                        EndY = 1307
                    },
                    new HotSpot
                    {
                        ArtistId = 29,
                        UniqueName = "WronaIzabela",
                        StartX = 580,
                        EndX = 720,
                        StartY = 1145,
                        EndY = 1285
                    },
                    new HotSpot
                    {
                        ArtistId = 30,
                        UniqueName = "CichySzymon",
                        StartX = 578,
                        EndX = 718,
                        StartY = 923,
                        EndY = 1063
                    },
                    new HotSpot
                    {
                        ArtistId = 31,
                        UniqueName = "NawrotWeronika",
                        StartX = 783,
                        EndX = 923,
                        StartY = 779,
                        EndY = 919
                    },
                    new HotSpot
                    {
                        ArtistId = 32,
                        UniqueName = "LisBeata",
                        StartX = 779,
                        EndX = 919,
                        StartY = 498,
                        EndY = 638
                    },
                    new HotSpot
                    {
                        ArtistId = 33,
                        UniqueName = "BielakPatrycja",
                        StartX = 580,
                        EndX = 720,
                        StartY = 488,
                        EndY = 628
                    },
                    new HotSpot
                    {
                        ArtistId = 34,
                        UniqueName = "AbackaEwa",
                        StartX = 439,
                        EndX = 579,
                        StartY = 256,
                        EndY = 396
                    },
                    new HotSpot
                    {
                        ArtistId = 35,
                        UniqueName = "JasinskaOliwia",
                        StartX = 573,
                        EndX = 713,
                        StartY = 716,
                        EndY = 856
                    },
                    new HotSpot
                    {
                        ArtistId = 36,
                        UniqueName = "KaniaIda",
                        StartX = 392,
                        EndX = 532,
                        StartY = 1068,
                        EndY = 1208
                    },
                    new HotSpot
                    {
                        ArtistId = 37,
                        UniqueName = "SowaHalina",
                        StartX = 384,
                        EndX = 524,
                        StartY = 1434,
                        EndY = 1574
                    }
                }
            });
        }

        /// <summary>
        /// Creates the nine faculties that AddArtists looks up by prefix; every prefix used there
        /// must still match a name here after any edit.
        /// </summary>
        private void AddFaculties(ArtData data)
        {
            // The text after "Wydział " starts with a different three letters in each entry, which
            // is what lets AddArtists use short prefixes such as "Wydział Mal" or "Wydział Zar"
            // without ambiguity. Faculty.NameVisibleOnList shows these names in upper case.
            var facultyNames = new string[] {
                "Wydział Malarstwa",
                "Wydział Rzeźby",
                "Wydział Grafiki",
                "Wydział Konserwacji i Restauracji Dzieł Sztuki",
                "Wydział Architektury Wnętrz",
                "Wydział Wzornictwa",
                "Wydział Sztuki Mediów",
                "Wydział Scenografii",
                "Wydział Zarządzania Kulturą Wizualną"
            };

            // Id is the array index, so the faculties get Ids 0 to 8 in this order, from "Wydział
            // Malarstwa" at 0 to "Wydział Zarządzania Kulturą Wizualną" at 8. AggregateArtists
            // relies on these Ids being distinct. Each Add on the ObservableCollection raises a
            // collection-changed notification.
            for (int i = 0; i < facultyNames.Length; i++)
                data.AllFaculties.Add(new Faculty() { Id = i, Name = facultyNames[i]});
        }

        /// <summary>
        /// Returns the first faculty, in list order, whose name starts with prefix, ignoring case. If
        /// no name matches, it returns null. If two names share the prefix, the earlier one wins.
        /// For example, "Wydział Szt" matches only "Wydział Sztuki Mediów" because no other name
        /// starts that way.
        /// </summary>
        private Faculty FindFaculty(string prefix, ArtData data)
        {
            // OrdinalIgnoreCase compares characters by ordinal value while ignoring case, with no
            // culture rules, so "wydział mal" also matches. A null prefix makes StartsWith throw
            // ArgumentNullException, and each call scans the faculties from the start.
            return data.AllFaculties.FirstOrDefault(x => x.Name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Puts every artist into the Faculty collection whose Id equals the artist's Faculty.Id.
        /// Faculty derives from ObservableCollection&lt;Artist&gt;, so each faculty doubles as the
        /// list of its own artists and raises change notifications as they are added.
        /// </summary>
        private void AggregateArtists(ArtData data)
        {
            // Visits faculties in list order, Id 0 to 8; with 9 faculties and 37 artists the
            // nested filter makes 9 × 37 = 333 Id comparisons.
            foreach(var faculty in data.AllFaculties)
            {
                // Matches by Id rather than by reference. An artist whose Faculty is null throws
                // NullReferenceException here, which is what a FindFaculty prefix matching nothing
                // would lead to. Since Ids are distinct, each artist lands in exactly one faculty.
                foreach(var artist in data.AllArtist.Where(x => x.Faculty.Id == faculty.Id))
                {
                    // Only the faculty changes while the lazy Where enumerates AllArtist, so the
                    // source list is not modified during the loop. The appended order follows
                    // AllArtist, which is sorted by surname by now.
                    faculty.Add(artist);
                }
            }
        }

        /// <summary>
        /// Adds the 37 graduates, grouped by faculty in the source. The list is then sorted by
        /// surname and replaced. Faculty must be assigned through FindFaculty, after AddFaculties, so
        /// that AggregateArtists can read Faculty.Id.
        /// </summary>
        private void AddArtists(ArtData data)
        {
            // Painting group: "Wydział Mal" resolves to faculty Id 0. UniqueName is a key written
            // without diacritics or spaces, and it is the same string a hot spot in AddFloorPlans
            // carries.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Ewa",           Surname = "Abacka",     Email = "ewa.abacka@mail.example",      Title = "Neverland", Promoter = "II st. Kwal. Jerzy Zawadzki prof. uczelni", Lab = "Pracownia Malarstwa", Faculty = FindFaculty("Wydział Mal", data), UniqueName = "AbackaEwa"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Jakub",         Surname = "Babiński",   Email = "jakub.babinski@mail.example",  Title = "Geometria Przypadku", Promoter = "prof. Roman Kwiatkowski", Lab = "Pracownia Malarstwa", Faculty = FindFaculty("Wydział Mal", data), UniqueName = "BabinskiJakub"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Kamil",         Surname = "Cebulski",   Email = "kamil.cebulski@mail.example",  Title = "bez tytułu", Promoter = "prof. Zenon Wróbel", Lab = "Pracownia Malarstwa", Faculty = FindFaculty("Wydział Mal", data), UniqueName = "CebulskiKamil"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Oskar Jan",     Surname = "Dębski",     Email = "oskar.debski@mail.example",    Title = "Synestezja Islandii", Promoter = "prof. Ryszard Górski", Lab = "Pracownia Malarstwa", Faculty = FindFaculty("Wydział Mal", data), UniqueName = "DebskiOskar"});

            // Sculpture group: "Wydział Rze" resolves to Id 1. Lab strings vary within a faculty,
            // and Lab is a free text field with no reference to the faculty list.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Marek",         Surname = "Fijałek",    Email = " marek.fijalek@mail.example",  Title = "Trudna wolność", Promoter = "prof. Edward Sikora", Lab = "Pracownia Rzeźby", Faculty = FindFaculty("Wydział Rze", data), UniqueName = "FijalekMarek"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Łukasz",        Surname = "Gawron",     Email = "lukasz.gawron@mail.example",   Title = "Błędne koło", Promoter = "prof. Edward Sikora", Lab = "Pracownia Rzeźby", Faculty = FindFaculty("Wydział Rze", data), UniqueName = "GawronLukasz"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Bartosz",       Surname = "Hajduk",     Email = "bartosz.hajduk@mail.example",  Title = "Poli-M-dull", Promoter = "I st. kwal. Leszek Baran prof. uczelni", Lab = "Pracownia Rzeźby w Architekturze", Faculty = FindFaculty("Wydział Rze", data), UniqueName = "HajdukBartosz"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Iwona",         Surname = "Jaros",      Email = "iwona.jaros@mail.example",     Title = "Ze sobą", Promoter = "dr hab. Artur Michalak", Lab = "Pracownia Rzeźby", Faculty = FindFaculty("Wydział Rze", data), UniqueName = "JarosIwona"});

            // Graphics group: "Wydział Gra" resolves to Id 2 and, with seven entries, is the
            // largest faculty.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Beata",         Surname = "Kalinowska-Lis", Email = "beata.lis@mail.example",   Title = "Syria/Uchodźcy", Promoter = "prof. Waldemar Szulc", Lab = "Pracownia Multimedialnej Kreacji Artystycznej", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "LisBeata"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Dominika",      Surname = "Lasota", Email = "dominika.lasota@mail.example",     Title = "Nie mówmy wcale o miłości", Promoter = "prof. Tadeusz Pawłowski", Lab = "Pracownia Litografii", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "LasotaDominika"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Hania",         Surname = "Mączka", Email = "hania.maczka@mail.example",        Title = "Projekt książki Obiecadło na podstawie Fraszek Jana Kochanowskiego", Promoter = "prof. Bogdan Kaczmarek", Lab = "Pracownia Projektowania Plakatu i Grafiki Wydawniczej", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "MaczkaHania"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Weronika",      Surname = "Nawrot", Email = "weronika.nawrot@mail.example",     Title = "Opracowanie graficzne książki Trylogia nowojorska Paula Austera", Promoter = "prof. Czesław Ostrowski", Lab = "Pracownia Projektowania Książki i Publikacji Cyfrowej", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "NawrotWeronika"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Ola",           Surname = "Orzeł", Email = "ola.orzel@mail.example",            Title = "POSEN", Promoter = "prof. Stefan Wasilewski", Lab = "Pracownia Multimedialnej Kreacji Artystycznej", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "OrzelOla"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Karolina",      Surname = "Pająk", Email = "karolina.pajak@mail.example",       Title = "Dojrzewanie", Promoter = "prof. Kazimierz Jabłoński", Lab = "Pracownia Grafiki Warsztatowej", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "PajakKarolina"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Adrian",        Surname = "Rataj", Email = "adrian.rataj@mail.example",         Title = "Rozkwit i upadek miasta Mahagonny – projekt, opracowanie graficzne i ilustracje", Promoter = "dr hab. Elżbieta Malinowska", Lab = "Pracownia Ilustracji", Faculty = FindFaculty("Wydział Gra", data), UniqueName = "RatajAdrian"});

            // Conservation group: "Wydział Kon" resolves to Id 3. Titles here can be long
            // multi-sentence strings; Artist stores Title as a plain auto-property, so they are
            // kept exactly as written.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Emilia",        Surname = "Sadowska", Email = "emilia.sadowska@mail.example",       Title = "Pamiątka – Souvenir Aliny Szapocznikow; Pejzaż kontynentalny nr 3 Marii Stangret-Kantor; Dokumentacja Galerii Foksal", Promoter = "dr Teresa Krajewska", Lab = "Pracownia Novum - Międzykatedralna Pracownia Ochrony i Konserwacji Sztuki Nowoczesnej i Współczesnej", Faculty = FindFaculty("Wydział Kon", data), UniqueName = "SadowskaEmilia"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Julia",         Surname = "Tarnowska", Email = "julia.tarnowska@mail.example",      Title = "Odkrycie, konserwacja i rekonstrukcja fragmentu dekoracji malarskiej Pokoiku na Wschód w Pałacu Myśliwieckim w Łazienkach Królewskich w Warszawie", Promoter = "dr hab. Dariusz Borkowski, prof. uczelni", Lab = "Pracownia Konserwacji i Restauracji Malarstwa Ściennego", Faculty = FindFaculty("Wydział Kon", data), UniqueName = "TarnowskaJulia"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Wojciech",      Surname = "Urban", Email = "wojciech.urban@mail.example",           Title = "Konserwacja i restauracja ikony Św. Jerzy walczący ze smokiem(koniec XIX w.), ze zbiorów Muzeum Warszawskiej Metropolii Prawosławnej", Promoter = "dr hab. Wiesław Zalewski, prof. uczelni", Lab = "Pracownia Konserwacji i Restauracji Malarstwa Tablicowego i Rzeźby Drewnianej Polichromowanej", Faculty = FindFaculty("Wydział Kon", data), UniqueName = "UrbanWojciech"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Izabela",       Surname = "Wrona", Email = "izabela.wrona@mail.example",            Title = "Technologia wykonania a konserwacja starego druku Historischer Schauplatz, im welchem die Merkwürdigsten Brücken aus allen vier Theilen der Welt, Insonderheit aber die in den vollkommensten Stand versetzte Dreßdner Elb-Brucke… autorstwa Carla Agata Christiana Schramma", Promoter = "dr hab. Jadwiga Czarnecka, prof. uczelni", Lab = "Pracownia Konserwacji i Restauracji Starych Druków i Rękopisów", Faculty = FindFaculty("Wydział Kon", data), UniqueName = "WronaIzabela"});

            // Interior-architecture group: "Wydział Arc" resolves to Id 4, "Wydział Architektury
            // Wnętrz", with five entries.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Klaudia",       Surname = "Zając", Email = "klaudia.zajac@mail.example", Title = "Rewitalizacja budynku zabytkowej szkoły przy ul. Przedatki w Wilanowie na potrzeby lokalu gastronomicznego", Promoter = "I st. kwal. Henryk Wysocki", Lab = "Pracownia Projektowania Wnętrz", Faculty = FindFaculty("Wydział Arc", data), UniqueName = "ZajacKlaudia"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Patrycja",      Surname = "Bielak", Email = "patrycja.bielak@mail.example",   Title = "Zestaw mebli dla fotografa", Promoter = "dr Sławomir Jankowski", Lab = "Pracownia Projektowania Mebla", Faculty = FindFaculty("Wydział Arc", data), UniqueName = "BielakPatrycja"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Szymon",        Surname = "Cichy", Email = "szymon.cichy@mail.example",       Title = "Barek na alkohole - KOTENER 24H", Promoter = "dr Robert Mazur", Lab = "Pracownia Projektowania Mebla", Faculty = FindFaculty("Wydział Arc", data), UniqueName = "CichySzymon"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Sylwia",        Surname = "Dudek", Email = "sylwia.dudek@mail.example",       Title = "WALLmi – projekt przegrody modularnej", Promoter = "dr hab. Krystyna Wójcik", Lab = "Pracownia Wystawiennictwa", Faculty = FindFaculty("Wydział Arc", data), UniqueName = "DudekSylwia"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Renata Maria",  Surname = "Fijas", Email = "renata.fijas@mail.example",       Title = "A słońce wschodzi i zachodzi. Projekt ekspozycji autorskiej w przestrzeni wnętrza wystawowego", Promoter = "prof. Irena Szymańska-Bąk", Lab = "Pracownia Wystawiennictwa", Faculty = FindFaculty("Wydział Arc", data), UniqueName = "FijasRenata"});

            // Design group: "Wydział Wzo" resolves to Id 5; this faculty has four entries, the
            // fourth of which sits on the first line of the next block.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Lena",          Surname = "Gajda", Email = "lena.gajda@mail.example",       Title = "Syria 2087", Promoter = "dr Witold Baranowski", Lab = "Pracownia Projektowania Produktu", Faculty = FindFaculty("Wydział Wzo", data), UniqueName = "GajdaLena"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Nina",          Surname = "Hołub", Email = "nina.holub@mail.example",       Title = "Szajn - magazyn dla nastolatek", Promoter = "prof. Marian Król", Lab = "Pracownia Projektowania Produktu", Faculty = FindFaculty("Wydział Wzo", data), UniqueName = "HolubNina"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Oliwia",        Surname = "Jasińska", Email = "oliwia.jasinska@mail.example", Title = "Krój mebla", Promoter = "dr Witold Baranowski", Lab = "Pracownia Projektowania Produktu", Faculty = FindFaculty("Wydział Wzo", data), UniqueName = "JasinskaOliwia"});

            // The first line here still uses "Wydział Wzo" (Id 5); the next four use "Wydział
            // Szt", which matches only "Wydział Sztuki Mediów" (Id 6). Grouping in the source is
            // only visual: membership comes from the prefix, never from position.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Ida",           Surname = "Kania", Email = "ida.kania@mail.example",            Title = "Swoi", Promoter = "Erik Lindqvist", Lab = "Pracownia Projektowania Ubioru", Faculty = FindFaculty("Wydział Wzo", data), UniqueName = "KaniaIda"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Roksana",       Surname = "Lipa", Email = "roksana.lipa@mail.example",          Title = "Środkowa szarość", Promoter = "dr hab. Lucjan Dąbrowski, prof. uczelni", Lab = "Pracownia Narracji Fotograficznej", Faculty = FindFaculty("Wydział Szt", data), UniqueName = "LipaRoksana"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Kacper",        Surname = "Mróz", Email = "kacper.mroz@mail.example",           Title = "Lampy są różne, ale światło to samo", Promoter = "prof. Emil Zieliński", Lab = "Pracownia Przestrzeni Malarskiej", Faculty = FindFaculty("Wydział Szt", data), UniqueName = "MrozKacper"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Alina",         Surname = "Olech", Email = "alina.olech@mail.example",          Title = "NOWAK / NOWACZKA / NOWACY", Promoter = "prof. Feliks Wojciechowski", Lab = "Pracownia Działań Przestrzennych", Faculty = FindFaculty("Wydział Szt", data), UniqueName = "OlechAlina"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Kinga",         Surname = "Pietras", Email = "kinga.pietras@mail.example",      Title = "Stały, dokładny, wieczny", Promoter = "prof. Gustaw Sobczak", Lab = "Pracownia Przestrzeni Audiowizualnej", Faculty = FindFaculty("Wydział Szt", data), UniqueName = "PietrasKinga"});

            // Scenography group: "Wydział Sce" resolves to Id 7, with three entries.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Wiktoria",      Surname = "Rogala", Email = "wiktoria.rogala@mail.example",     Title = "Projekt scenografii, kostiumów i lalek do spektaklu na podstawie powieści Nocne czuwanie Tarjeri Vesaasa.", Promoter = "dr hab. Bożena Kamińska-Rak, prof. uczelni", Lab = "Pracownia Projektowania Scenografii Teatru Lalkowego", Faculty = FindFaculty("Wydział Sce", data), UniqueName = "RogalaWiktoria"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Halina",        Surname = "Sowa", Email = "halina.sowa@mail.example", Title = "Projekt przestrzeni i kostiumów do spektaklu teatru tańca zainspirowanego utworem Igora Strawińskiego Orfeusz", Promoter = "dr hab. Wanda Grabowska, prof. uczelni", Lab = "Pracownia Projektowania Kostiumu", Faculty = FindFaculty("Wydział Sce", data), UniqueName = "SowaHalina"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Edyta",         Surname = "Tomala-Wilk", Email = "edyta.tomala@mail.example",   Title = "Ewa Braun pali Camele - projekt scenografii filmowej do scenariusza Konrada Bieleckiego", Promoter = "prof. Zbigniew Kołek", Lab = "Pracownia Projektowania Scenografii Filmowej", Faculty = FindFaculty("Wydział Sce", data), UniqueName = "TomalaEdyta"});

            // Last group: "Wydział Zar" resolves to Id 8, with two entries, bringing the
            // per-faculty counts 4 + 4 + 7 + 4 + 5 + 4 + 4 + 3 + 2 to 37.
            data.AllArtist.Add(new Artist { Id = 0, Name = "Lidia",         Surname = "Wawrzyniak", Email = "lidia.wawrzyniak@mail.example", Title = "Fetyszyzacja obrazu. Nowy nacjonalizm w polskiej kulturze masowej.", Promoter = "dr Alicja Duda", Lab = "Katedra Teorii Kultury", Faculty = FindFaculty("Wydział Zar", data), UniqueName = "WawrzyniakLidia"});
            data.AllArtist.Add(new Artist { Id = 0, Name = "Gabriela",      Surname = "Zięba", Email = "gabriela.zieba@mail.example", Title = "Między lokalnością a globalnością. Tożsamość polskiej sztuki ludowej.", Promoter = "dr Alicja Duda", Lab = "Katedra Teorii Kultury", Faculty = FindFaculty("Wydział Zar", data), UniqueName = "ZiebaGabriela"});

            // OrderBy is stable and, with no comparer given, uses the default string comparer,
            // which is culture-sensitive, so letters such as Ł or Ż sort by the current culture's
            // rules rather than by code point. ToList builds a new list that the setter swaps in,
            // replacing the insertion order, which was grouped by faculty, with surname order
            // across all faculties. Surname includes any hyphenated part, so a double surname
            // sorts by its first part.
            data.AllArtist = data.AllArtist.OrderBy(x => x.Surname).ToList();
        }
    }
}
