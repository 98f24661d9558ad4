-- The sample database: a small made-up network near the app's start view (53.56 N, 10.0 E).
-- Rebuild (from the app's folder): rm -f Resources/Raw/transport.db3 && sqlite3 Resources/Raw/transport.db3 < Resources/Data/transport.sql
-- Columns are the models' settable properties; names and colours are stored in the clear (Crypt.Decode hands them back as is).
-- Line lists: LinesAcrossID ';'-separated, LinesStarts ','-separated. Colours are hex RRGGBB without '#'.
-- TypeID: 1 metro, 2 bus, 3 tram, 4 train. Main = 1 for a station of its own, 0 for a stop belonging to the station ParentID.

CREATE TABLE Lines (ID INTEGER PRIMARY KEY, NameC TEXT, ColorC TEXT, TypeID INTEGER, TypeOrder INTEGER);
INSERT INTO Lines VALUES
 (1, 'U1', 'E2001A', 1, 1),
 (2, 'U2', '0069B4', 1, 2),
 (3, 'S3', '009640', 4, 3),
 (4, '5', 'F39200', 2, 4),
 (5, '12', 'F39200', 2, 5);

-- Each colour once; every line colour must be here.
CREATE TABLE DistinctColors (ID INTEGER PRIMARY KEY, ColorC TEXT);
INSERT INTO DistinctColors VALUES (1, 'E2001A'), (2, '0069B4'), (3, '009640'), (4, 'F39200');

CREATE TABLE Stations (ID INTEGER PRIMARY KEY, Lat REAL, Lon REAL, NameC TEXT, LinesAcrossID TEXT, TypeID INTEGER,
 LinesStarts TEXT, NameShiftAngle INTEGER, Main INTEGER, ParentID INTEGER);
INSERT INTO Stations VALUES
 (101, 53.5550, 9.9300, 'Westpark', '1', 1, '1', 200, 1, 0),
 (102, 53.5580, 9.9550, 'Mühlenkamp', '1', 1, NULL, 0, 1, 0),
 (103, 53.5600, 9.9850, 'Hauptbahnhof', '1;2', 1, NULL, 60, 1, 0),
 (104, 53.5610, 10.0050, 'Rathausmarkt', '1;2', 1, NULL, 120, 1, 0),
 (105, 53.5650, 10.0300, 'Königstor', '1', 1, NULL, 0, 1, 0),
 (106, 53.5700, 10.0600, 'Ostheide', '1', 1, '1', 90, 1, 0),
 (201, 53.6000, 9.9750, 'Nordfeld', '2', 1, '2', 0, 1, 0),
 (202, 53.5800, 9.9800, 'Bärenplatz', '2', 1, NULL, 90, 1, 0),
 (203, 53.5400, 10.0100, 'Süderwiese', '2', 1, NULL, 90, 1, 0),
 (204, 53.5200, 10.0200, 'Fährhaus', '2', 1, '2', 180, 1, 0),
 (301, 53.5950, 9.9350, 'Schloßstraße', '3', 4, '3', 270, 1, 0),
 (302, 53.5750, 9.9600, 'Lindenhof', '3', 4, NULL, 270, 1, 0),
 (303, 53.5595, 9.9830, 'Hauptbahnhof', '3', 4, NULL, 300, 0, 103),
 (304, 53.5400, 9.9950, 'Hafenkante', '3', 4, NULL, 270, 1, 0),
 (305, 53.5150, 10.0000, 'Sülzfeld', '3', 4, '3', 180, 1, 0),
 (401, 53.5590, 9.9870, 'Hauptbahnhof/ZOB', '4;5', 2, '4,5', 120, 0, 103),
 (402, 53.5520, 9.9780, 'Gänseweg', '4;5', 2, NULL, 90, 1, 0),
 (403, 53.5450, 9.9650, 'Kirchplatz', '4', 2, NULL, 90, 1, 0),
 (404, 53.5380, 9.9550, 'Am Weißen Turm', '4', 2, '4', 180, 1, 0),
 (405, 53.5480, 9.9950, 'Straßburger Allee', '5', 2, NULL, 90, 1, 0),
 (406, 53.5645, 10.0320, 'Königstor', '5', 2, '5', 60, 0, 105);

-- Segments: the rows of each line in route order (SO); two lines on the same segment share its ID.
-- PairsStatA/B: ','-separated ints, a label is shown where one exceeds 2.
CREATE TABLE Pairs (ID INTEGER, StationIDA INTEGER, StationIDB INTEGER, TypeIDA INTEGER, TypeIDB INTEGER,
 LatA REAL, LonA REAL, LatB REAL, LonB REAL, LinesAcrossA TEXT, LinesAcrossB TEXT, NameAC TEXT, NameBC TEXT,
 SO INTEGER, LineID INTEGER, LineTypeID INTEGER, PairsStatA TEXT, PairsStatB TEXT, LabelName TEXT);
INSERT INTO Pairs (ID, LineID, SO, StationIDA, StationIDB, PairsStatA, PairsStatB) VALUES
 (1, 1, 1, 101, 102, '1,1', '1,1'),
 (2, 1, 2, 102, 103, '1,1', '1,3'),
 (3, 1, 3, 103, 104, '3,2', '3,2'),
 (4, 1, 4, 104, 105, '1,1', '1,1'),
 (5, 1, 5, 105, 106, '1,1', '1,1'),
 (6, 2, 1, 201, 202, '1,1', '1,1'),
 (7, 2, 2, 202, 103, '1,1', '1,3'),
 (3, 2, 3, 103, 104, '3,2', '3,2'),
 (8, 2, 4, 104, 203, '1,1', '1,1'),
 (9, 2, 5, 203, 204, '1,1', '1,1'),
 (10, 3, 1, 301, 302, '3,1', '1,1'),
 (11, 3, 2, 302, 303, '1,1', '3,1'),
 (12, 3, 3, 303, 304, '1,1', '1,1'),
 (13, 3, 4, 304, 305, '1,1', '1,1'),
 (14, 4, 1, 401, 402, '3,1', '1,1'),
 (15, 4, 2, 402, 403, '1,1', '1,1'),
 (16, 4, 3, 403, 404, '1,1', '1,1'),
 (14, 5, 1, 401, 402, '3,1', '1,1'),
 (17, 5, 2, 402, 405, '1,1', '1,1'),
 (18, 5, 3, 405, 406, '1,1', '1,1');
-- The ends' data is taken from Stations and Lines, so it cannot disagree with them.
UPDATE Pairs SET
 TypeIDA = (SELECT TypeID FROM Stations WHERE ID = StationIDA), TypeIDB = (SELECT TypeID FROM Stations WHERE ID = StationIDB),
 LatA = (SELECT Lat FROM Stations WHERE ID = StationIDA), LonA = (SELECT Lon FROM Stations WHERE ID = StationIDA),
 LatB = (SELECT Lat FROM Stations WHERE ID = StationIDB), LonB = (SELECT Lon FROM Stations WHERE ID = StationIDB),
 LinesAcrossA = (SELECT LinesAcrossID FROM Stations WHERE ID = StationIDA), LinesAcrossB = (SELECT LinesAcrossID FROM Stations WHERE ID = StationIDB),
 NameAC = (SELECT NameC FROM Stations WHERE ID = StationIDA), NameBC = (SELECT NameC FROM Stations WHERE ID = StationIDB),
 LineTypeID = (SELECT TypeID FROM Lines WHERE ID = LineID);

-- Days: Monday..Sunday as '0'/'1'; times "HH:mm".
CREATE TABLE Schedules (LineID INTEGER, FirstStationID INTEGER, LastStationID INTEGER, FrequencyMax INTEGER,
 FrequencyMost INTEGER, HasExceptions INTEGER, Days TEXT, ParticularDates INTEGER, JourneyCount INTEGER,
 StationsCount INTEGER, FromFirstToLast INTEGER, FirstStationTimeMin TEXT, FirstStationTimeMax TEXT,
 LastStationTimeMin TEXT, LastStationTimeMax TEXT, JourneyTime TEXT);
INSERT INTO Schedules VALUES
 (1, 101, 106, 10, 5, 0, '1111100', 0, 152, 6, 1, '04:40', '00:20', '04:58', '00:38', '00:18'),
 (1, 101, 106, 20, 10, 0, '0000011', 0, 86, 6, 1, '05:30', '01:10', '05:48', '01:28', '00:18'),
 (3, 301, 305, 20, 10, 1, '1111111', 0, 64, 5, 1, '05:05', '23:45', '05:27', '00:07', '00:22'),
 (4, 401, 404, 30, 15, 0, '1111110', 1, 40, 4, 0, '06:00', '21:30', '06:12', '21:42', '00:12');
