-- Stand-in for the POS host's store data: one store, a register, a few tenders and items.
INSERT INTO Store (Name, StoreCode) VALUES (N'Sample Store', N'S001');
INSERT INTO Configuration (StoreID, StoreName, StoreState, ProcessorID) VALUES (1, N'Sample Store', N'WA', N'PROC-1001');
INSERT INTO Register (Number) VALUES (1);
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (1, 0, N'CASH', N'Cash');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (2, 3, N'CREDIT', N'Credit Card');
INSERT INTO Tender (DisplayOrder, AdditionalDetailType, Code, Description) VALUES (3, 0, N'GIFT', N'Gift Card');
INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) VALUES (N'1001', N'Coffee', 2.50, 100);
INSERT INTO Item (ItemLookupCode, Description, Price, Quantity) VALUES (N'1002', N'Sandwich', 6.75, 40);
INSERT INTO Item (ItemType, ItemLookupCode, Description, PriceMustBeEntered) VALUES (0, N'TIP', N'Tip', 1);
