-- Dataset files uploaded for a model, variant and control unit; each upload of a dataset name
-- adds its files with one upload time.
CREATE TABLE ecu_dataset_file (
    dataset_name NVARCHAR(100) NOT NULL,
    CALID NVARCHAR(50) NOT NULL,
    model NVARCHAR(50) NOT NULL,
    variant NVARCHAR(50) NOT NULL,
    ecu_name NVARCHAR(50) NOT NULL,
    file_name NVARCHAR(260) NOT NULL,
    file_content VARBINARY(MAX) NOT NULL,
    uploaded_at DATETIME NOT NULL
);
GO

-- The files of the newest upload of each dataset name, each dataset's rows together.
CREATE PROCEDURE usp_GetLatestEcuDataset
    @Variant NVARCHAR(50),
    @Model NVARCHAR(50),
    @EcuName NVARCHAR(50)
AS
SELECT f.dataset_name, f.CALID, f.file_name, f.file_content
FROM ecu_dataset_file f
WHERE f.model = @Model AND f.variant = @Variant AND f.ecu_name = @EcuName
    AND f.uploaded_at = (SELECT MAX(l.uploaded_at) FROM ecu_dataset_file l
        WHERE l.dataset_name = f.dataset_name AND l.model = f.model
            AND l.variant = f.variant AND l.ecu_name = f.ecu_name)
ORDER BY f.dataset_name, f.file_name;
GO
