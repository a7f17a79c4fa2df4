INSERT INTO ecu_dataset_file (dataset_name, CALID, model, variant, ecu_name, file_name, file_content, uploaded_at) VALUES
    ('DS_A', 'CAL_A1', 'M1', 'V1', 'ECU1', 'a_old.bin', 0x00, '2026-01-01 10:00:00'),
    ('DS_A', 'CAL_A2', 'M1', 'V1', 'ECU1', 'b.bin', 0x0102, '2026-02-01 10:00:00'),
    ('DS_A', 'CAL_A2', 'M1', 'V1', 'ECU1', 'a.bin', 0x48656C6C6F, '2026-02-01 10:00:00'),
    ('DS_B', 'CAL_B1', 'M1', 'V1', 'ECU1', 'c.bin', 0xFF, '2026-01-15 10:00:00'),
    ('DS_C', 'CAL_C1', 'M2', 'V1', 'ECU1', 'd.bin', 0xAB, '2026-03-01 10:00:00');
GO
